/*
 * Exposes the fields of an EntityViewProperty to Lua as get/set function pairs, which Register
 * installs on a LuaState. Every function takes an entity view handle as Lua argument 1 and
 * resolves it with XEntityView.CheckEntityView. It then reaches the view's Property and raises a
 * Lua error through luaL_throw if either is null. Getters push the stored value and return how
 * many results they left. Setters convert the remaining arguments to the field's C# type; only on
 * an actual change do they store it and call EntityViewProperty.EmitPropertyValueChanged with the
 * view's Owner and the matching EntityPropertyID.
 */
using System;
using calrivio;
using LuaInterface;
using UnityEngine;


/// <summary>
/// Static class whose only state is the cached delegate fields below; the Lua functions keep
/// nothing between calls, and everything they read or write lives on the EntityViewProperty reached
/// through argument 1.
/// </summary>
public static class XEntityViewPropertyWrap
{
	/// <summary>
	/// Delegate for getShadowLevel, null until Register fills it on first use. Later Register calls
	/// reuse this same object, and the static reference keeps the delegate reachable whatever
	/// RegFunction itself retains, so native code holding the callback never calls into a collected
	/// delegate.
	/// </summary>
	private static LuaCSFunction getShadowLevelFunc;

	/// <summary>
	/// Set-side partner of the field above; all 57 properties have such a get/set field pair, each
	/// starting null until Register assigns it.
	/// </summary>
	private static LuaCSFunction setShadowLevelFunc;

	private static LuaCSFunction getJumpGroundAnimFunc;

	private static LuaCSFunction setJumpGroundAnimFunc;

	private static LuaCSFunction getJumpingAnimFunc;

	private static LuaCSFunction setJumpingAnimFunc;

	private static LuaCSFunction getIsDeadFunc;

	private static LuaCSFunction setIsDeadFunc;

	private static LuaCSFunction getEntityTypeFunc;

	private static LuaCSFunction setEntityTypeFunc;

	private static LuaCSFunction getEntityJobTypeFunc;

	private static LuaCSFunction setEntityJobTypeFunc;

	private static LuaCSFunction getCampIDFunc;

	private static LuaCSFunction setCampIDFunc;

	private static LuaCSFunction getPKModeFunc;

	private static LuaCSFunction setPKModeFunc;

	private static LuaCSFunction getPKAreaNameFunc;

	private static LuaCSFunction setPKAreaNameFunc;

	private static LuaCSFunction getTeamIDFunc;

	private static LuaCSFunction setTeamIDFunc;

	private static LuaCSFunction getClanIDFunc;

	private static LuaCSFunction setClanIDFunc;

	private static LuaCSFunction getMoveSpeedFunc;

	private static LuaCSFunction setMoveSpeedFunc;

	private static LuaCSFunction getRotateSpeedFunc;

	private static LuaCSFunction setRotateSpeedFunc;

	private static LuaCSFunction getEntityRadiusFunc;

	private static LuaCSFunction setEntityRadiusFunc;

	private static LuaCSFunction getEntityHeightFunc;

	private static LuaCSFunction setEntityHeightFunc;

	private static LuaCSFunction getEntityAlphaFunc;

	private static LuaCSFunction setEntityAlphaFunc;

	private static LuaCSFunction getEntityFollowPathRequestCodeFunc;

	private static LuaCSFunction setEntityFollowPathRequestCodeFunc;

	private static LuaCSFunction getEntityAreaDetectFunc;

	private static LuaCSFunction setEntityAreaDetectFunc;

	private static LuaCSFunction getEntityHitedFlagFunc;

	private static LuaCSFunction setEntityHitedFlagFunc;

	private static LuaCSFunction getDontSampleHeightFunc;

	private static LuaCSFunction setDontSampleHeightFunc;

	private static LuaCSFunction getUsingSkillMoveAnimFunc;

	private static LuaCSFunction setUsingSkillMoveAnimFunc;

	private static LuaCSFunction getBeForcedSkillMoveAnimFunc;

	private static LuaCSFunction setBeForcedSkillMoveAnimFunc;

	/// <summary>
	/// Backs getHitedSlashColor, one of the three getters, with getHairColor and
	/// getEntityPathDestination, that return three numbers instead of one.
	/// </summary>
	private static LuaCSFunction getHitedSlashColorFunc;

	private static LuaCSFunction setHitedSlashColorFunc;

	private static LuaCSFunction getHitedSlashCurveNameFunc;

	private static LuaCSFunction setHitedSlashCurveNameFunc;

	private static LuaCSFunction getHairColorFunc;

	private static LuaCSFunction setHairColorFunc;

	private static LuaCSFunction getShadowPlaneOffsetFunc;

	private static LuaCSFunction setShadowPlaneOffsetFunc;

	/// <summary>
	/// Backs getLogicMaster, one of the three getters, with getLogicPet and getExhibitMaster, that
	/// hand back a long through ToLua.Push instead of a double.
	/// </summary>
	private static LuaCSFunction getLogicMasterFunc;

	private static LuaCSFunction setLogicMasterFunc;

	private static LuaCSFunction getLogicPetFunc;

	private static LuaCSFunction setLogicPetFunc;

	private static LuaCSFunction getExhibitMasterFunc;

	private static LuaCSFunction setExhibitMasterFunc;

	private static LuaCSFunction getDontCullExhibitFunc;

	private static LuaCSFunction setDontCullExhibitFunc;

	private static LuaCSFunction getLODSwitchEnabledFunc;

	private static LuaCSFunction setLODSwitchEnabledFunc;

	private static LuaCSFunction getNameHeightFunc;

	private static LuaCSFunction setNameHeightFunc;

	private static LuaCSFunction getJoyStickMovingFunc;

	private static LuaCSFunction setJoyStickMovingFunc;

	private static LuaCSFunction getAnimOverrideRecordIDFunc;

	private static LuaCSFunction setAnimOverrideRecordIDFunc;

	private static LuaCSFunction getHitFeedbackTypeFunc;

	private static LuaCSFunction setHitFeedbackTypeFunc;

	private static LuaCSFunction getDodgeMotionCurveIDFunc;

	private static LuaCSFunction setDodgeMotionCurveIDFunc;

	private static LuaCSFunction getDashNameFunc;

	private static LuaCSFunction setDashNameFunc;

	private static LuaCSFunction getShowyingNameFunc;

	private static LuaCSFunction setShowyingNameFunc;

	private static LuaCSFunction getDashLevelDegreeFunc;

	private static LuaCSFunction setDashLevelDegreeFunc;

	private static LuaCSFunction getDashPitchDegreeFunc;

	private static LuaCSFunction setDashPitchDegreeFunc;

	private static LuaCSFunction getDashShowySpeedFunc;

	private static LuaCSFunction setDashShowySpeedFunc;

	private static LuaCSFunction getShowyGravityFactorFunc;

	private static LuaCSFunction setShowyGravityFactorFunc;

	private static LuaCSFunction getShowyVerticalInitSpeedFunc;

	private static LuaCSFunction setShowyVerticalInitSpeedFunc;

	private static LuaCSFunction getShowyAccelSpeedFunc;

	private static LuaCSFunction setShowyAccelSpeedFunc;

	private static LuaCSFunction getRollGroundNameFunc;

	private static LuaCSFunction setRollGroundNameFunc;

	private static LuaCSFunction getRollGroundDistanceFunc;

	private static LuaCSFunction setRollGroundDistanceFunc;

	private static LuaCSFunction getRollGroundSpeedFunc;

	private static LuaCSFunction setRollGroundSpeedFunc;

	private static LuaCSFunction getRollGroundTotalTimeFunc;

	private static LuaCSFunction setRollGroundTotalTimeFunc;

	private static LuaCSFunction getEntityFollowModeFunc;

	private static LuaCSFunction setEntityFollowModeFunc;

	private static LuaCSFunction getEntityPathDestinationFunc;

	private static LuaCSFunction setEntityPathDestinationFunc;

	private static LuaCSFunction getEnableAnimationBlendFunc;

	private static LuaCSFunction setEnableAnimationBlendFunc;

	private static LuaCSFunction getExhibitQualityLevelFunc;

	private static LuaCSFunction setExhibitQualityLevelFunc;

	private static LuaCSFunction getResidualExhibitContextIdFunc;

	private static LuaCSFunction setResidualExhibitContextIdFunc;

	private static LuaCSFunction getRideHeightOffsetFunc;

	private static LuaCSFunction setRideHeightOffsetFunc;

	private static LuaCSFunction getRiderHeightFactorFunc;

	private static LuaCSFunction setRiderHeightFactorFunc;

	private static LuaCSFunction getExhibitIgnoreModelScaleFunc;

	private static LuaCSFunction setExhibitIgnoreModelScaleFunc;

	private static LuaCSFunction getEntitySubTypeFunc;

	private static LuaCSFunction setEntitySubTypeFunc;

	/// <summary>
	/// Lua signature setShadowLevel(view, level): stores level as ShadowLevel and returns nothing.
	/// Every setter in this class runs these same steps and differs only in how the argument is
	/// converted and which field and EntityPropertyID it uses.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setShadowLevel(IntPtr L)
	{
		// Argument 1 is the entity view handle; a null result from CheckEntityView is the one
		// failure this method tests before touching any property.
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			// The luaL_throw result becomes this function's result, so for a bad handle nothing
			// below runs and no property is read or written.
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setShadowLevel)");
		}
		EntityViewProperty property = entityView.Property;
		// A resolved view can still lack its Property object; this check keeps the comparison and
		// assignment below from dereferencing null.
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setShadowLevel)");
		}
		// The cast truncates the Lua double toward zero: 2.9 stores 2 and -2.9 stores -2. As in
		// the Lua C API, a numeric string such as "3" reads as 3 and a non-number reads as 0.
		int num = (int)LuaDLL.lua_tonumber(L, 2);
		// Comparing first makes repeated sets idempotent: setting 2 while ShadowLevel is already 2
		// neither writes nor notifies.
		if (num != property.ShadowLevel)
		{
			property.ShadowLevel = num;
			// The notification follows the assignment, so a listener that reads ShadowLevel while
			// handling it already sees the new value; it is keyed by the view's Owner, not by the
			// view.
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.ShadowLevel);
		}
		// Zero tells Lua that this call leaves no return values.
		return 0;
	}

	/// <summary>
	/// Lua signature getShadowLevel(view) returning one integer. Same two null checks as the
	/// setter, then a plain read; nothing is written or notified.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getShadowLevel(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getShadowLevel)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getShadowLevel)");
		}
		// lua_pushinteger leaves the int on the stack, and returning 1 tells Lua to take exactly
		// that one value as the result.
		LuaDLL.lua_pushinteger(L, property.ShadowLevel);
		return 1;
	}

	/// <summary>
	/// setJumpGroundAnim(view, name): first of the string setters; only a difference in text
	/// triggers the write and the JumpGroundAnim notification.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setJumpGroundAnim(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setJumpGroundAnim)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setJumpGroundAnim)");
		}
		// C# string inequality compares characters rather than references, so a new string with
		// the same text counts as unchanged, while null and an empty string count as different
		// values.
		string text = ToLua.CheckString(L, 2);
		if (text != property.JumpGroundAnim)
		{
			property.JumpGroundAnim = text;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.JumpGroundAnim);
		}
		return 0;
	}

	/// <summary>
	/// getJumpGroundAnim(view) returns JumpGroundAnim as one Lua string, pushed without any
	/// conversion in this method.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getJumpGroundAnim(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getJumpGroundAnim)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getJumpGroundAnim)");
		}
		LuaDLL.lua_pushstring(L, property.JumpGroundAnim);
		return 1;
	}

	/// <summary>
	/// setJumpingAnim(view, name) runs the same string steps as setJumpGroundAnim but writes
	/// JumpingAnim and emits EntityPropertyID.JumpingAnim, so listeners can tell the two apart.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setJumpingAnim(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setJumpingAnim)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setJumpingAnim)");
		}
		string text = ToLua.CheckString(L, 2);
		if (text != property.JumpingAnim)
		{
			property.JumpingAnim = text;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.JumpingAnim);
		}
		return 0;
	}

	/// <summary>
	/// getJumpingAnim(view) pushes JumpingAnim and reports one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getJumpingAnim(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getJumpingAnim)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getJumpingAnim)");
		}
		LuaDLL.lua_pushstring(L, property.JumpingAnim);
		return 1;
	}

	/// <summary>
	/// setIsDead(view, flag): first boolean setter; the flag follows Lua truthiness rather than
	/// numeric value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setIsDead(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setIsDead)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setIsDead)");
		}
		// lua_toboolean treats only nil and false as false; 0 and the empty string are true, so
		// setIsDead(view, 0) sets IsDead to true, while leaving out argument 2 sets it to false.
		bool flag = LuaDLL.lua_toboolean(L, 2);
		if (flag != property.IsDead)
		{
			property.IsDead = flag;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.IsDead);
		}
		return 0;
	}

	/// <summary>
	/// getIsDead(view) returns IsDead as a Lua boolean, never as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getIsDead(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getIsDead)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getIsDead)");
		}
		LuaDLL.lua_pushboolean(L, property.IsDead);
		return 1;
	}

	/// <summary>
	/// setEntityType(view, type) stores a truncated int; 4.0 and 4.99 both store 4, so setting 4.99
	/// after 4 changes nothing and emits nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setEntityType(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setEntityType)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setEntityType)");
		}
		// Under C#'s unchecked conversion, a double outside the int range such as 3e9 yields an
		// unspecified int instead of an error, so this line takes any number without complaint.
		int num = (int)LuaDLL.lua_tonumber(L, 2);
		if (num != property.EntityType)
		{
			property.EntityType = num;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.EntityType);
		}
		return 0;
	}

	/// <summary>
	/// getEntityType(view) returns EntityType as one Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getEntityType(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getEntityType)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getEntityType)");
		}
		LuaDLL.lua_pushinteger(L, property.EntityType);
		return 1;
	}

	/// <summary>
	/// setEntityJobType(view, job): int setter; a missing or non-numeric argument 2 reads as 0,
	/// which notifies only if EntityJobType was not already 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setEntityJobType(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setEntityJobType)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setEntityJobType)");
		}
		int num = (int)LuaDLL.lua_tonumber(L, 2);
		if (num != property.EntityJobType)
		{
			property.EntityJobType = num;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.EntityJobType);
		}
		return 0;
	}

	/// <summary>
	/// getEntityJobType(view) pushes EntityJobType as a single integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getEntityJobType(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getEntityJobType)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getEntityJobType)");
		}
		LuaDLL.lua_pushinteger(L, property.EntityJobType);
		return 1;
	}

	/// <summary>
	/// setCampID(view, camp): truncating int setter. Because lua_tonumber converts numeric strings,
	/// setCampID(view, "12") and setCampID(view, 12) have the same effect.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setCampID(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setCampID)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setCampID)");
		}
		int num = (int)LuaDLL.lua_tonumber(L, 2);
		if (num != property.CampID)
		{
			property.CampID = num;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.CampID);
		}
		return 0;
	}

	/// <summary>
	/// getCampID(view) returns the stored, already truncated value, so after setCampID(view, 1.5)
	/// it returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getCampID(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getCampID)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getCampID)");
		}
		LuaDLL.lua_pushinteger(L, property.CampID);
		return 1;
	}

	/// <summary>
	/// setPKMode(view, mode) writes the int PKMode and emits only on change; truncation goes toward
	/// zero, so -0.5 stores 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setPKMode(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setPKMode)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setPKMode)");
		}
		int num = (int)LuaDLL.lua_tonumber(L, 2);
		if (num != property.PKMode)
		{
			property.PKMode = num;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.PKMode);
		}
		return 0;
	}

	/// <summary>
	/// getPKMode(view) returns PKMode as one integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getPKMode(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getPKMode)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getPKMode)");
		}
		LuaDLL.lua_pushinteger(L, property.PKMode);
		return 1;
	}

	/// <summary>
	/// setPKAreaName(view, value) stores an int: the argument goes through lua_tonumber like the
	/// other numeric setters, so a non-numeric string reads as 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setPKAreaName(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setPKAreaName)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setPKAreaName)");
		}
		int num = (int)LuaDLL.lua_tonumber(L, 2);
		if (num != property.PKAreaName)
		{
			property.PKAreaName = num;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.PKAreaName);
		}
		return 0;
	}

	/// <summary>
	/// getPKAreaName(view) pushes PKAreaName with lua_pushinteger, so Lua receives a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getPKAreaName(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getPKAreaName)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getPKAreaName)");
		}
		LuaDLL.lua_pushinteger(L, property.PKAreaName);
		return 1;
	}

	/// <summary>
	/// setTeamID(view, team) truncates to int and emits EntityPropertyID.TeamID; two calls with the
	/// same number produce at most one notification.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setTeamID(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setTeamID)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setTeamID)");
		}
		int num = (int)LuaDLL.lua_tonumber(L, 2);
		if (num != property.TeamID)
		{
			property.TeamID = num;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.TeamID);
		}
		return 0;
	}

	/// <summary>
	/// getTeamID(view) returns TeamID as a single integer result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getTeamID(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getTeamID)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getTeamID)");
		}
		LuaDLL.lua_pushinteger(L, property.TeamID);
		return 1;
	}

	/// <summary>
	/// setClanID(view, clan) follows the int steps; clan 7.9 stores 7, after which setClanID(view,
	/// 7) does nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setClanID(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setClanID)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setClanID)");
		}
		int num = (int)LuaDLL.lua_tonumber(L, 2);
		if (num != property.ClanID)
		{
			property.ClanID = num;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.ClanID);
		}
		return 0;
	}

	/// <summary>
	/// getClanID(view) returns ClanID as one integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getClanID(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getClanID)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getClanID)");
		}
		LuaDLL.lua_pushinteger(L, property.ClanID);
		return 1;
	}

	/// <summary>
	/// setMoveSpeed(view, speed): first float setter. The Lua double is narrowed to float before
	/// the comparison, so the no-change test works at float precision.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setMoveSpeed(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setMoveSpeed)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setMoveSpeed)");
		}
		// Narrowing drops digits beyond float precision: 1.00000001 becomes exactly 1.0f, so with
		// MoveSpeed at 1 the call neither writes nor notifies. A NaN is unequal to everything,
		// itself included, so it writes and notifies on every call.
		float num = (float)LuaDLL.lua_tonumber(L, 2);
		if (num != property.MoveSpeed)
		{
			property.MoveSpeed = num;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.MoveSpeed);
		}
		return 0;
	}

	/// <summary>
	/// getMoveSpeed(view) widens MoveSpeed back to a Lua number; a speed set as 0.1 comes back as
	/// 0.100000001490116, the nearest float to 0.1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getMoveSpeed(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getMoveSpeed)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getMoveSpeed)");
		}
		LuaDLL.lua_pushnumber(L, property.MoveSpeed);
		return 1;
	}

	/// <summary>
	/// setRotateSpeed(view, speed) runs the float steps for RotateSpeed: narrow, compare exactly,
	/// then assign and emit EntityPropertyID.RotateSpeed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setRotateSpeed(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setRotateSpeed)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setRotateSpeed)");
		}
		float num = (float)LuaDLL.lua_tonumber(L, 2);
		if (num != property.RotateSpeed)
		{
			property.RotateSpeed = num;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.RotateSpeed);
		}
		return 0;
	}

	/// <summary>
	/// getRotateSpeed(view) returns RotateSpeed as one number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getRotateSpeed(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getRotateSpeed)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getRotateSpeed)");
		}
		LuaDLL.lua_pushnumber(L, property.RotateSpeed);
		return 1;
	}

	/// <summary>
	/// setEntityRadius(view, r) stores the float radius with no range check, so 0 and negative
	/// values are stored and announced like any other.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setEntityRadius(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setEntityRadius)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setEntityRadius)");
		}
		float num = (float)LuaDLL.lua_tonumber(L, 2);
		if (num != property.EntityRadius)
		{
			property.EntityRadius = num;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.EntityRadius);
		}
		return 0;
	}

	/// <summary>
	/// getEntityRadius(view) returns EntityRadius as one Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getEntityRadius(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getEntityRadius)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getEntityRadius)");
		}
		LuaDLL.lua_pushnumber(L, property.EntityRadius);
		return 1;
	}

	/// <summary>
	/// setEntityHeight(view, h): float setter; a missing argument 2 reads as 0 and so sets the
	/// height to 0 unless it already is.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setEntityHeight(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setEntityHeight)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setEntityHeight)");
		}
		float num = (float)LuaDLL.lua_tonumber(L, 2);
		if (num != property.EntityHeight)
		{
			property.EntityHeight = num;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.EntityHeight);
		}
		return 0;
	}

	/// <summary>
	/// getEntityHeight(view) returns EntityHeight widened to a double.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getEntityHeight(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getEntityHeight)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getEntityHeight)");
		}
		LuaDLL.lua_pushnumber(L, property.EntityHeight);
		return 1;
	}

	/// <summary>
	/// setEntityAlpha(view, a) stores the float as given; nothing clamps it, so 1.5 or -0.2 is
	/// stored as is.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setEntityAlpha(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setEntityAlpha)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setEntityAlpha)");
		}
		float num = (float)LuaDLL.lua_tonumber(L, 2);
		if (num != property.EntityAlpha)
		{
			property.EntityAlpha = num;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.EntityAlpha);
		}
		return 0;
	}

	/// <summary>
	/// getEntityAlpha(view) returns EntityAlpha as one number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getEntityAlpha(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getEntityAlpha)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getEntityAlpha)");
		}
		LuaDLL.lua_pushnumber(L, property.EntityAlpha);
		return 1;
	}

	/// <summary>
	/// setEntityFollowPathRequestCode(view, code) stores text, so "5" and "05" differ and count as
	/// a change, where an int setter would read both as 5.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setEntityFollowPathRequestCode(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setEntityFollowPathRequestCode)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setEntityFollowPathRequestCode)");
		}
		string text = ToLua.CheckString(L, 2);
		if (text != property.EntityFollowPathRequestCode)
		{
			property.EntityFollowPathRequestCode = text;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.EntityFollowPathRequestCode);
		}
		return 0;
	}

	/// <summary>
	/// Returns EntityFollowPathRequestCode as one Lua string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getEntityFollowPathRequestCode(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getEntityFollowPathRequestCode)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getEntityFollowPathRequestCode)");
		}
		LuaDLL.lua_pushstring(L, property.EntityFollowPathRequestCode);
		return 1;
	}

	/// <summary>
	/// setEntityAreaDetect(view, on): boolean setter using Lua truthiness; any number, string or
	/// table argument turns EntityAreaDetect on.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setEntityAreaDetect(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setEntityAreaDetect)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setEntityAreaDetect)");
		}
		bool flag = LuaDLL.lua_toboolean(L, 2);
		if (flag != property.EntityAreaDetect)
		{
			property.EntityAreaDetect = flag;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.EntityAreaDetect);
		}
		return 0;
	}

	/// <summary>
	/// getEntityAreaDetect(view) returns the flag as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getEntityAreaDetect(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getEntityAreaDetect)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getEntityAreaDetect)");
		}
		LuaDLL.lua_pushboolean(L, property.EntityAreaDetect);
		return 1;
	}

	/// <summary>
	/// setEntityHitedFlag(view, value) stores an int read through lua_tonumber, so a boolean
	/// argument such as true reads as 0, not 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setEntityHitedFlag(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setEntityHitedFlag)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setEntityHitedFlag)");
		}
		int num = (int)LuaDLL.lua_tonumber(L, 2);
		if (num != property.EntityHitedFlag)
		{
			property.EntityHitedFlag = num;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.EntityHitedFlag);
		}
		return 0;
	}

	/// <summary>
	/// getEntityHitedFlag(view) returns the stored int as one integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getEntityHitedFlag(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getEntityHitedFlag)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getEntityHitedFlag)");
		}
		LuaDLL.lua_pushinteger(L, property.EntityHitedFlag);
		return 1;
	}

	/// <summary>
	/// setDontSampleHeight(view, flag) writes a boolean; false and nil both clear it, anything else
	/// sets it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setDontSampleHeight(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setDontSampleHeight)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setDontSampleHeight)");
		}
		bool flag = LuaDLL.lua_toboolean(L, 2);
		if (flag != property.DontSampleHeight)
		{
			property.DontSampleHeight = flag;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.DontSampleHeight);
		}
		return 0;
	}

	/// <summary>
	/// getDontSampleHeight(view) returns the flag as a boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getDontSampleHeight(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getDontSampleHeight)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getDontSampleHeight)");
		}
		LuaDLL.lua_pushboolean(L, property.DontSampleHeight);
		return 1;
	}

	/// <summary>
	/// setUsingSkillMoveAnim(view, flag) emits EntityPropertyID.UsingSkillMoveAnim only when the
	/// truthiness of argument 2 differs from the stored flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setUsingSkillMoveAnim(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setUsingSkillMoveAnim)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setUsingSkillMoveAnim)");
		}
		bool flag = LuaDLL.lua_toboolean(L, 2);
		if (flag != property.UsingSkillMoveAnim)
		{
			property.UsingSkillMoveAnim = flag;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.UsingSkillMoveAnim);
		}
		return 0;
	}

	/// <summary>
	/// getUsingSkillMoveAnim(view) returns UsingSkillMoveAnim as one boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getUsingSkillMoveAnim(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getUsingSkillMoveAnim)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getUsingSkillMoveAnim)");
		}
		LuaDLL.lua_pushboolean(L, property.UsingSkillMoveAnim);
		return 1;
	}

	/// <summary>
	/// setBeForcedSkillMoveAnim(view, flag) writes a separate boolean with its own
	/// EntityPropertyID; this method leaves UsingSkillMoveAnim untouched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setBeForcedSkillMoveAnim(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setBeForcedSkillMoveAnim)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setBeForcedSkillMoveAnim)");
		}
		bool flag = LuaDLL.lua_toboolean(L, 2);
		if (flag != property.BeForcedSkillMoveAnim)
		{
			property.BeForcedSkillMoveAnim = flag;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.BeForcedSkillMoveAnim);
		}
		return 0;
	}

	/// <summary>
	/// getBeForcedSkillMoveAnim(view) returns BeForcedSkillMoveAnim as one boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getBeForcedSkillMoveAnim(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getBeForcedSkillMoveAnim)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getBeForcedSkillMoveAnim)");
		}
		LuaDLL.lua_pushboolean(L, property.BeForcedSkillMoveAnim);
		return 1;
	}

	/// <summary>
	/// setHitedSlashColor(view, x, y, z): first Vector3 setter, taking three Lua numbers in
	/// arguments 2 to 4 instead of one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setHitedSlashColor(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setHitedSlashColor)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setHitedSlashColor)");
		}
		// Each component is read with lua_tonumber and narrowed to float, so a missing component
		// reads as 0: setHitedSlashColor(view, 1, 0.5) stores (1, 0.5, 0).
		Vector3 vector = new Vector3((float)LuaDLL.lua_tonumber(L, 2), (float)LuaDLL.lua_tonumber(L, 3), (float)LuaDLL.lua_tonumber(L, 4));
		// Unity's Vector3 inequality is approximate: vectors whose difference has squared length
		// below about 1e-10 count as equal. Changing (1, 0, 0) to (1.000001, 0, 0) is ignored, and
		// the old value is kept.
		if (vector != property.HitedSlashColor)
		{
			property.HitedSlashColor = vector;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.HitedSlashColor);
		}
		return 0;
	}

	/// <summary>
	/// getHitedSlashColor(view) returns three numbers, x, y and z in that order, so Lua takes them
	/// as a, b, c = getHitedSlashColor(view).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getHitedSlashColor(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getHitedSlashColor)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getHitedSlashColor)");
		}
		LuaDLL.lua_pushnumber(L, property.HitedSlashColor.x);
		LuaDLL.lua_pushnumber(L, property.HitedSlashColor.y);
		LuaDLL.lua_pushnumber(L, property.HitedSlashColor.z);
		// Three results to match the three pushes above; changing how many values are pushed
		// requires changing this count too.
		return 3;
	}

	/// <summary>
	/// setHitedSlashCurveName(view, name) stores text under HitedSlashCurveName, notifying only
	/// when the characters differ.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setHitedSlashCurveName(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setHitedSlashCurveName)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setHitedSlashCurveName)");
		}
		string text = ToLua.CheckString(L, 2);
		if (text != property.HitedSlashCurveName)
		{
			property.HitedSlashCurveName = text;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.HitedSlashCurveName);
		}
		return 0;
	}

	/// <summary>
	/// getHitedSlashCurveName(view) returns HitedSlashCurveName as one string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getHitedSlashCurveName(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getHitedSlashCurveName)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getHitedSlashCurveName)");
		}
		LuaDLL.lua_pushstring(L, property.HitedSlashCurveName);
		return 1;
	}

	/// <summary>
	/// setHairColor(view, x, y, z) uses the same three-argument read and approximate comparison as
	/// setHitedSlashColor but writes HairColor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setHairColor(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setHairColor)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setHairColor)");
		}
		Vector3 vector = new Vector3((float)LuaDLL.lua_tonumber(L, 2), (float)LuaDLL.lua_tonumber(L, 3), (float)LuaDLL.lua_tonumber(L, 4));
		if (vector != property.HairColor)
		{
			property.HairColor = vector;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.HairColor);
		}
		return 0;
	}

	/// <summary>
	/// getHairColor(view) returns HairColor as three numbers, x then y then z.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getHairColor(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getHairColor)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getHairColor)");
		}
		LuaDLL.lua_pushnumber(L, property.HairColor.x);
		LuaDLL.lua_pushnumber(L, property.HairColor.y);
		LuaDLL.lua_pushnumber(L, property.HairColor.z);
		return 3;
	}

	/// <summary>
	/// setShadowPlaneOffset(view, offset): float setter whose comparison is exact, unlike the
	/// Vector3 setters, so even the smallest float change writes and notifies.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setShadowPlaneOffset(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setShadowPlaneOffset)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setShadowPlaneOffset)");
		}
		float num = (float)LuaDLL.lua_tonumber(L, 2);
		if (num != property.ShadowPlaneOffset)
		{
			property.ShadowPlaneOffset = num;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.ShadowPlaneOffset);
		}
		return 0;
	}

	/// <summary>
	/// getShadowPlaneOffset(view) returns ShadowPlaneOffset as one number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getShadowPlaneOffset(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getShadowPlaneOffset)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getShadowPlaneOffset)");
		}
		LuaDLL.lua_pushnumber(L, property.ShadowPlaneOffset);
		return 1;
	}

	/// <summary>
	/// setLogicMaster(view, id): first 64-bit setter. It reads argument 2 with tolua_checkint64
	/// instead of lua_tonumber, so no double rounding happens in this method.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setLogicMaster(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setLogicMaster)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setLogicMaster)");
		}
		// Through a double, 9007199254740993 (2^53 + 1) would round to 9007199254740992; reading a
		// long keeps the two distinct, so the change test below sees them as different.
		long num = LuaDLL.tolua_checkint64(L, 2);
		if (num != property.LogicMaster)
		{
			property.LogicMaster = num;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.LogicMaster);
		}
		return 0;
	}

	/// <summary>
	/// getLogicMaster(view) pushes the long with ToLua.Push rather than lua_pushnumber and returns
	/// it as one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getLogicMaster(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getLogicMaster)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getLogicMaster)");
		}
		ToLua.Push(L, property.LogicMaster);
		return 1;
	}

	/// <summary>
	/// setLogicPet(view, id) runs the 64-bit steps for LogicPet: read a long, compare, assign, emit
	/// EntityPropertyID.LogicPet.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setLogicPet(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setLogicPet)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setLogicPet)");
		}
		long num = LuaDLL.tolua_checkint64(L, 2);
		if (num != property.LogicPet)
		{
			property.LogicPet = num;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.LogicPet);
		}
		return 0;
	}

	/// <summary>
	/// getLogicPet(view) returns LogicPet through ToLua.Push as one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getLogicPet(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getLogicPet)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getLogicPet)");
		}
		ToLua.Push(L, property.LogicPet);
		return 1;
	}

	/// <summary>
	/// setExhibitMaster(view, id) is the third 64-bit setter, storing ExhibitMaster; ids differing
	/// only above 2^53 are still told apart.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setExhibitMaster(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setExhibitMaster)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setExhibitMaster)");
		}
		long num = LuaDLL.tolua_checkint64(L, 2);
		if (num != property.ExhibitMaster)
		{
			property.ExhibitMaster = num;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.ExhibitMaster);
		}
		return 0;
	}

	/// <summary>
	/// getExhibitMaster(view) returns ExhibitMaster through ToLua.Push as one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getExhibitMaster(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getExhibitMaster)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getExhibitMaster)");
		}
		ToLua.Push(L, property.ExhibitMaster);
		return 1;
	}

	/// <summary>
	/// setDontCullExhibit(view, flag) stores the truthiness of argument 2; passing the string
	/// "false" sets it to true, since only nil and false are false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setDontCullExhibit(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setDontCullExhibit)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setDontCullExhibit)");
		}
		bool flag = LuaDLL.lua_toboolean(L, 2);
		if (flag != property.DontCullExhibit)
		{
			property.DontCullExhibit = flag;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.DontCullExhibit);
		}
		return 0;
	}

	/// <summary>
	/// getDontCullExhibit(view) returns the flag as a boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getDontCullExhibit(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getDontCullExhibit)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getDontCullExhibit)");
		}
		LuaDLL.lua_pushboolean(L, property.DontCullExhibit);
		return 1;
	}

	/// <summary>
	/// setLODSwitchEnabled(view, on) writes a boolean and emits EntityPropertyID.LODSwitchEnabled
	/// only on change.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setLODSwitchEnabled(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setLODSwitchEnabled)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setLODSwitchEnabled)");
		}
		bool flag = LuaDLL.lua_toboolean(L, 2);
		if (flag != property.LODSwitchEnabled)
		{
			property.LODSwitchEnabled = flag;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.LODSwitchEnabled);
		}
		return 0;
	}

	/// <summary>
	/// getLODSwitchEnabled(view) returns LODSwitchEnabled as one boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getLODSwitchEnabled(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getLODSwitchEnabled)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getLODSwitchEnabled)");
		}
		LuaDLL.lua_pushboolean(L, property.LODSwitchEnabled);
		return 1;
	}

	/// <summary>
	/// setNameHeight(view, h): float setter; 2.5 is exact in float and compares equal on a repeat
	/// call, so the second setNameHeight(view, 2.5) does nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setNameHeight(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setNameHeight)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setNameHeight)");
		}
		float num = (float)LuaDLL.lua_tonumber(L, 2);
		if (num != property.NameHeight)
		{
			property.NameHeight = num;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.NameHeight);
		}
		return 0;
	}

	/// <summary>
	/// getNameHeight(view) returns NameHeight as one number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getNameHeight(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getNameHeight)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getNameHeight)");
		}
		LuaDLL.lua_pushnumber(L, property.NameHeight);
		return 1;
	}

	/// <summary>
	/// setJoyStickMoving(view, moving) stores a boolean from Lua truthiness;
	/// setJoyStickMoving(view) with no second argument clears it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setJoyStickMoving(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setJoyStickMoving)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setJoyStickMoving)");
		}
		bool flag = LuaDLL.lua_toboolean(L, 2);
		if (flag != property.JoyStickMoving)
		{
			property.JoyStickMoving = flag;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.JoyStickMoving);
		}
		return 0;
	}

	/// <summary>
	/// getJoyStickMoving(view) returns JoyStickMoving as one boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getJoyStickMoving(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getJoyStickMoving)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getJoyStickMoving)");
		}
		LuaDLL.lua_pushboolean(L, property.JoyStickMoving);
		return 1;
	}

	/// <summary>
	/// setAnimOverrideRecordID(view, id) truncates to int, so ids are exact only up to the int
	/// range; 12.0 and 12.7 both store 12.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setAnimOverrideRecordID(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setAnimOverrideRecordID)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setAnimOverrideRecordID)");
		}
		int num = (int)LuaDLL.lua_tonumber(L, 2);
		if (num != property.AnimOverrideRecordID)
		{
			property.AnimOverrideRecordID = num;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.AnimOverrideRecordID);
		}
		return 0;
	}

	/// <summary>
	/// getAnimOverrideRecordID(view) returns AnimOverrideRecordID as one integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getAnimOverrideRecordID(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getAnimOverrideRecordID)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getAnimOverrideRecordID)");
		}
		LuaDLL.lua_pushinteger(L, property.AnimOverrideRecordID);
		return 1;
	}

	/// <summary>
	/// setHitFeedbackType(view, kind) writes the int HitFeedbackType, with the same truncation and
	/// change test as the other int setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setHitFeedbackType(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setHitFeedbackType)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setHitFeedbackType)");
		}
		int num = (int)LuaDLL.lua_tonumber(L, 2);
		if (num != property.HitFeedbackType)
		{
			property.HitFeedbackType = num;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.HitFeedbackType);
		}
		return 0;
	}

	/// <summary>
	/// getHitFeedbackType(view) returns HitFeedbackType as one integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getHitFeedbackType(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getHitFeedbackType)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getHitFeedbackType)");
		}
		LuaDLL.lua_pushinteger(L, property.HitFeedbackType);
		return 1;
	}

	/// <summary>
	/// setDodgeMotionCurveID(view, id) stores a truncated int and emits
	/// EntityPropertyID.DodgeMotionCurveID only on change.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setDodgeMotionCurveID(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setDodgeMotionCurveID)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setDodgeMotionCurveID)");
		}
		int num = (int)LuaDLL.lua_tonumber(L, 2);
		if (num != property.DodgeMotionCurveID)
		{
			property.DodgeMotionCurveID = num;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.DodgeMotionCurveID);
		}
		return 0;
	}

	/// <summary>
	/// getDodgeMotionCurveID(view) returns DodgeMotionCurveID as one integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getDodgeMotionCurveID(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getDodgeMotionCurveID)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getDodgeMotionCurveID)");
		}
		LuaDLL.lua_pushinteger(L, property.DodgeMotionCurveID);
		return 1;
	}

	/// <summary>
	/// setDashName(view, name) stores text under DashName, notifying only when the characters
	/// differ.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setDashName(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setDashName)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setDashName)");
		}
		string text = ToLua.CheckString(L, 2);
		if (text != property.DashName)
		{
			property.DashName = text;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.DashName);
		}
		return 0;
	}

	/// <summary>
	/// getDashName(view) returns DashName as one string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getDashName(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getDashName)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getDashName)");
		}
		LuaDLL.lua_pushstring(L, property.DashName);
		return 1;
	}

	/// <summary>
	/// setShowyingName(view, name) follows the string steps for ShowyingName; resending the current
	/// name is a no-op.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setShowyingName(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setShowyingName)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setShowyingName)");
		}
		string text = ToLua.CheckString(L, 2);
		if (text != property.ShowyingName)
		{
			property.ShowyingName = text;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.ShowyingName);
		}
		return 0;
	}

	/// <summary>
	/// getShowyingName(view) returns ShowyingName as one string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getShowyingName(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getShowyingName)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getShowyingName)");
		}
		LuaDLL.lua_pushstring(L, property.ShowyingName);
		return 1;
	}

	/// <summary>
	/// setDashLevelDegree(view, deg): float setter with no wrap or clamp, so 370 stays 370 and
	/// counts as different from 10.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setDashLevelDegree(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setDashLevelDegree)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setDashLevelDegree)");
		}
		float num = (float)LuaDLL.lua_tonumber(L, 2);
		if (num != property.DashLevelDegree)
		{
			property.DashLevelDegree = num;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.DashLevelDegree);
		}
		return 0;
	}

	/// <summary>
	/// getDashLevelDegree(view) returns DashLevelDegree as one number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getDashLevelDegree(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getDashLevelDegree)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getDashLevelDegree)");
		}
		LuaDLL.lua_pushnumber(L, property.DashLevelDegree);
		return 1;
	}

	/// <summary>
	/// setDashPitchDegree(view, deg) stores the float as given, negative values included, and emits
	/// EntityPropertyID.DashPitchDegree on change.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setDashPitchDegree(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setDashPitchDegree)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setDashPitchDegree)");
		}
		float num = (float)LuaDLL.lua_tonumber(L, 2);
		if (num != property.DashPitchDegree)
		{
			property.DashPitchDegree = num;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.DashPitchDegree);
		}
		return 0;
	}

	/// <summary>
	/// getDashPitchDegree(view) returns DashPitchDegree as one number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getDashPitchDegree(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getDashPitchDegree)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getDashPitchDegree)");
		}
		LuaDLL.lua_pushnumber(L, property.DashPitchDegree);
		return 1;
	}

	/// <summary>
	/// setDashShowySpeed(view, speed) runs the float steps for DashShowySpeed; a missing argument
	/// reads as 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setDashShowySpeed(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setDashShowySpeed)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setDashShowySpeed)");
		}
		float num = (float)LuaDLL.lua_tonumber(L, 2);
		if (num != property.DashShowySpeed)
		{
			property.DashShowySpeed = num;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.DashShowySpeed);
		}
		return 0;
	}

	/// <summary>
	/// getDashShowySpeed(view) returns DashShowySpeed as one number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getDashShowySpeed(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getDashShowySpeed)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getDashShowySpeed)");
		}
		LuaDLL.lua_pushnumber(L, property.DashShowySpeed);
		return 1;
	}

	/// <summary>
	/// setShowyGravityFactor(view, f) stores the float factor; values that narrow to the same
	/// float, such as 0.3 and 0.30000000001, do not notify twice.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setShowyGravityFactor(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setShowyGravityFactor)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setShowyGravityFactor)");
		}
		float num = (float)LuaDLL.lua_tonumber(L, 2);
		if (num != property.ShowyGravityFactor)
		{
			property.ShowyGravityFactor = num;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.ShowyGravityFactor);
		}
		return 0;
	}

	/// <summary>
	/// getShowyGravityFactor(view) returns ShowyGravityFactor as one number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getShowyGravityFactor(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getShowyGravityFactor)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getShowyGravityFactor)");
		}
		LuaDLL.lua_pushnumber(L, property.ShowyGravityFactor);
		return 1;
	}

	/// <summary>
	/// setShowyVerticalInitSpeed(view, v) stores a float, negative values included, and emits only
	/// when it changes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setShowyVerticalInitSpeed(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setShowyVerticalInitSpeed)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setShowyVerticalInitSpeed)");
		}
		float num = (float)LuaDLL.lua_tonumber(L, 2);
		if (num != property.ShowyVerticalInitSpeed)
		{
			property.ShowyVerticalInitSpeed = num;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.ShowyVerticalInitSpeed);
		}
		return 0;
	}

	/// <summary>
	/// getShowyVerticalInitSpeed(view) returns ShowyVerticalInitSpeed as one number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getShowyVerticalInitSpeed(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getShowyVerticalInitSpeed)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getShowyVerticalInitSpeed)");
		}
		LuaDLL.lua_pushnumber(L, property.ShowyVerticalInitSpeed);
		return 1;
	}

	/// <summary>
	/// setShowyAccelSpeed(view, a) runs the float steps for ShowyAccelSpeed, emitting
	/// EntityPropertyID.ShowyAccelSpeed on change.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setShowyAccelSpeed(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setShowyAccelSpeed)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setShowyAccelSpeed)");
		}
		float num = (float)LuaDLL.lua_tonumber(L, 2);
		if (num != property.ShowyAccelSpeed)
		{
			property.ShowyAccelSpeed = num;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.ShowyAccelSpeed);
		}
		return 0;
	}

	/// <summary>
	/// getShowyAccelSpeed(view) returns ShowyAccelSpeed as one number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getShowyAccelSpeed(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getShowyAccelSpeed)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getShowyAccelSpeed)");
		}
		LuaDLL.lua_pushnumber(L, property.ShowyAccelSpeed);
		return 1;
	}

	/// <summary>
	/// setRollGroundName(view, name) stores text under RollGroundName with the
	/// character-by-character change test.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setRollGroundName(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setRollGroundName)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setRollGroundName)");
		}
		string text = ToLua.CheckString(L, 2);
		if (text != property.RollGroundName)
		{
			property.RollGroundName = text;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.RollGroundName);
		}
		return 0;
	}

	/// <summary>
	/// getRollGroundName(view) returns RollGroundName as one string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getRollGroundName(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getRollGroundName)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getRollGroundName)");
		}
		LuaDLL.lua_pushstring(L, property.RollGroundName);
		return 1;
	}

	/// <summary>
	/// setRollGroundDistance(view, d) stores a float; this method keeps no link between distance,
	/// speed and total time, so each is set and notified on its own.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setRollGroundDistance(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setRollGroundDistance)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setRollGroundDistance)");
		}
		float num = (float)LuaDLL.lua_tonumber(L, 2);
		if (num != property.RollGroundDistance)
		{
			property.RollGroundDistance = num;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.RollGroundDistance);
		}
		return 0;
	}

	/// <summary>
	/// getRollGroundDistance(view) returns RollGroundDistance as one number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getRollGroundDistance(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getRollGroundDistance)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getRollGroundDistance)");
		}
		LuaDLL.lua_pushnumber(L, property.RollGroundDistance);
		return 1;
	}

	/// <summary>
	/// setRollGroundSpeed(view, s) writes RollGroundSpeed alone; RollGroundDistance and
	/// RollGroundTotalTime stay as they were.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setRollGroundSpeed(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setRollGroundSpeed)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setRollGroundSpeed)");
		}
		float num = (float)LuaDLL.lua_tonumber(L, 2);
		if (num != property.RollGroundSpeed)
		{
			property.RollGroundSpeed = num;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.RollGroundSpeed);
		}
		return 0;
	}

	/// <summary>
	/// getRollGroundSpeed(view) returns RollGroundSpeed as one number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getRollGroundSpeed(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getRollGroundSpeed)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getRollGroundSpeed)");
		}
		LuaDLL.lua_pushnumber(L, property.RollGroundSpeed);
		return 1;
	}

	/// <summary>
	/// setRollGroundTotalTime(view, t) stores the float as given, zero included, and emits on
	/// change.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setRollGroundTotalTime(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setRollGroundTotalTime)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setRollGroundTotalTime)");
		}
		float num = (float)LuaDLL.lua_tonumber(L, 2);
		if (num != property.RollGroundTotalTime)
		{
			property.RollGroundTotalTime = num;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.RollGroundTotalTime);
		}
		return 0;
	}

	/// <summary>
	/// getRollGroundTotalTime(view) returns RollGroundTotalTime as one number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getRollGroundTotalTime(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getRollGroundTotalTime)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getRollGroundTotalTime)");
		}
		LuaDLL.lua_pushnumber(L, property.RollGroundTotalTime);
		return 1;
	}

	/// <summary>
	/// setEntityFollowMode(view, mode) writes the truncated int EntityFollowMode and emits only on
	/// change.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setEntityFollowMode(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setEntityFollowMode)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setEntityFollowMode)");
		}
		int num = (int)LuaDLL.lua_tonumber(L, 2);
		if (num != property.EntityFollowMode)
		{
			property.EntityFollowMode = num;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.EntityFollowMode);
		}
		return 0;
	}

	/// <summary>
	/// getEntityFollowMode(view) returns EntityFollowMode as one integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getEntityFollowMode(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getEntityFollowMode)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getEntityFollowMode)");
		}
		LuaDLL.lua_pushinteger(L, property.EntityFollowMode);
		return 1;
	}

	/// <summary>
	/// setEntityPathDestination(view, x, y, z): Vector3 setter; moving the destination by less than
	/// about 1e-5 in total falls under Unity's approximate equality and is neither stored nor
	/// announced.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setEntityPathDestination(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setEntityPathDestination)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setEntityPathDestination)");
		}
		// All three components are required for a full position: setEntityPathDestination(view, 5,
		// 0) stores (5, 0, 0) because argument 4 reads as 0.
		Vector3 vector = new Vector3((float)LuaDLL.lua_tonumber(L, 2), (float)LuaDLL.lua_tonumber(L, 3), (float)LuaDLL.lua_tonumber(L, 4));
		if (vector != property.EntityPathDestination)
		{
			property.EntityPathDestination = vector;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.EntityPathDestination);
		}
		return 0;
	}

	/// <summary>
	/// getEntityPathDestination(view) returns the destination as three numbers, x, y, z, in that
	/// order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getEntityPathDestination(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getEntityPathDestination)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getEntityPathDestination)");
		}
		LuaDLL.lua_pushnumber(L, property.EntityPathDestination.x);
		LuaDLL.lua_pushnumber(L, property.EntityPathDestination.y);
		LuaDLL.lua_pushnumber(L, property.EntityPathDestination.z);
		return 3;
	}

	/// <summary>
	/// setEnableAnimationBlend(view, on) writes a boolean from Lua truthiness and emits
	/// EntityPropertyID.EnableAnimationBlend only on change.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setEnableAnimationBlend(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setEnableAnimationBlend)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setEnableAnimationBlend)");
		}
		bool flag = LuaDLL.lua_toboolean(L, 2);
		if (flag != property.EnableAnimationBlend)
		{
			property.EnableAnimationBlend = flag;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.EnableAnimationBlend);
		}
		return 0;
	}

	/// <summary>
	/// getEnableAnimationBlend(view) returns EnableAnimationBlend as one boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getEnableAnimationBlend(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getEnableAnimationBlend)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getEnableAnimationBlend)");
		}
		LuaDLL.lua_pushboolean(L, property.EnableAnimationBlend);
		return 1;
	}

	/// <summary>
	/// setExhibitQualityLevel(view, level) stores a truncated int with no range check; e.g. 2.6
	/// stores 2, and -1 is stored as -1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setExhibitQualityLevel(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setExhibitQualityLevel)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setExhibitQualityLevel)");
		}
		int num = (int)LuaDLL.lua_tonumber(L, 2);
		if (num != property.ExhibitQualityLevel)
		{
			property.ExhibitQualityLevel = num;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.ExhibitQualityLevel);
		}
		return 0;
	}

	/// <summary>
	/// getExhibitQualityLevel(view) returns ExhibitQualityLevel as one integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getExhibitQualityLevel(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getExhibitQualityLevel)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getExhibitQualityLevel)");
		}
		LuaDLL.lua_pushinteger(L, property.ExhibitQualityLevel);
		return 1;
	}

	/// <summary>
	/// setResidualExhibitContextId(view, id) stores the id as text, so "7" and "7.0" are different
	/// ids here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setResidualExhibitContextId(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setResidualExhibitContextId)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setResidualExhibitContextId)");
		}
		string text = ToLua.CheckString(L, 2);
		if (text != property.ResidualExhibitContextId)
		{
			property.ResidualExhibitContextId = text;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.ResidualExhibitContextId);
		}
		return 0;
	}

	/// <summary>
	/// getResidualExhibitContextId(view) returns ResidualExhibitContextId as one string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getResidualExhibitContextId(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getResidualExhibitContextId)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getResidualExhibitContextId)");
		}
		LuaDLL.lua_pushstring(L, property.ResidualExhibitContextId);
		return 1;
	}

	/// <summary>
	/// setRideHeightOffset(view, offset) stores a float offset, negative values included, and emits
	/// on change.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setRideHeightOffset(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setRideHeightOffset)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setRideHeightOffset)");
		}
		float num = (float)LuaDLL.lua_tonumber(L, 2);
		if (num != property.RideHeightOffset)
		{
			property.RideHeightOffset = num;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.RideHeightOffset);
		}
		return 0;
	}

	/// <summary>
	/// getRideHeightOffset(view) returns RideHeightOffset as one number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getRideHeightOffset(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getRideHeightOffset)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getRideHeightOffset)");
		}
		LuaDLL.lua_pushnumber(L, property.RideHeightOffset);
		return 1;
	}

	/// <summary>
	/// setRiderHeightFactor(view, f) stores the float factor as given; 0 is accepted and stored
	/// like any other value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setRiderHeightFactor(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setRiderHeightFactor)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setRiderHeightFactor)");
		}
		float num = (float)LuaDLL.lua_tonumber(L, 2);
		if (num != property.RiderHeightFactor)
		{
			property.RiderHeightFactor = num;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.RiderHeightFactor);
		}
		return 0;
	}

	/// <summary>
	/// getRiderHeightFactor(view) returns RiderHeightFactor as one number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getRiderHeightFactor(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getRiderHeightFactor)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getRiderHeightFactor)");
		}
		LuaDLL.lua_pushnumber(L, property.RiderHeightFactor);
		return 1;
	}

	/// <summary>
	/// setExhibitIgnoreModelScale(view, flag) writes a boolean from Lua truthiness and emits only
	/// when it flips.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setExhibitIgnoreModelScale(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setExhibitIgnoreModelScale)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setExhibitIgnoreModelScale)");
		}
		bool flag = LuaDLL.lua_toboolean(L, 2);
		if (flag != property.ExhibitIgnoreModelScale)
		{
			property.ExhibitIgnoreModelScale = flag;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.ExhibitIgnoreModelScale);
		}
		return 0;
	}

	/// <summary>
	/// getExhibitIgnoreModelScale(view) returns ExhibitIgnoreModelScale as one boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getExhibitIgnoreModelScale(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getExhibitIgnoreModelScale)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getExhibitIgnoreModelScale)");
		}
		LuaDLL.lua_pushboolean(L, property.ExhibitIgnoreModelScale);
		return 1;
	}

	/// <summary>
	/// setEntitySubType(view, sub) stores a truncated int; it is independent of EntityType and
	/// sends its own EntityPropertyID.EntitySubType notification.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setEntitySubType(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.setEntitySubType)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.setEntitySubType)");
		}
		int num = (int)LuaDLL.lua_tonumber(L, 2);
		if (num != property.EntitySubType)
		{
			property.EntitySubType = num;
			EntityViewProperty.EmitPropertyValueChanged(entityView.Owner, EntityPropertyID.EntitySubType);
		}
		return 0;
	}

	/// <summary>
	/// getEntitySubType(view) returns EntitySubType as one integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getEntitySubType(IntPtr L)
	{
		EntityView entityView = XEntityView.CheckEntityView(L, 1);
		if (entityView == null)
		{
			return LuaDLL.luaL_throw(L, "Invalid EntityView Handle(XEntityView.getEntitySubType)");
		}
		EntityViewProperty property = entityView.Property;
		if (property == null)
		{
			return LuaDLL.luaL_throw(L, "EntityView Property is null(XEntityView.getEntitySubType)");
		}
		LuaDLL.lua_pushinteger(L, property.EntitySubType);
		return 1;
	}

	/// <summary>
	/// Installs all 114 functions on the given LuaState under Lua names identical to the C# method
	/// names, a getter and a setter for each of the 57 properties. Functions can be called from Lua
	/// only after this has run for that state.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The idiom a ?? (a = m) yields the cached delegate when the field is set, otherwise
		// creates one, stores it and yields it, so every LuaState registered later shares one
		// delegate per function.
		L.RegFunction("getShadowLevel", getShadowLevelFunc ?? (getShadowLevelFunc = getShadowLevel));
		L.RegFunction("setShadowLevel", setShadowLevelFunc ?? (setShadowLevelFunc = setShadowLevel));
		L.RegFunction("getJumpGroundAnim", getJumpGroundAnimFunc ?? (getJumpGroundAnimFunc = getJumpGroundAnim));
		L.RegFunction("setJumpGroundAnim", setJumpGroundAnimFunc ?? (setJumpGroundAnimFunc = setJumpGroundAnim));
		L.RegFunction("getJumpingAnim", getJumpingAnimFunc ?? (getJumpingAnimFunc = getJumpingAnim));
		L.RegFunction("setJumpingAnim", setJumpingAnimFunc ?? (setJumpingAnimFunc = setJumpingAnim));
		L.RegFunction("getIsDead", getIsDeadFunc ?? (getIsDeadFunc = getIsDead));
		L.RegFunction("setIsDead", setIsDeadFunc ?? (setIsDeadFunc = setIsDead));
		L.RegFunction("getEntityType", getEntityTypeFunc ?? (getEntityTypeFunc = getEntityType));
		L.RegFunction("setEntityType", setEntityTypeFunc ?? (setEntityTypeFunc = setEntityType));
		L.RegFunction("getEntityJobType", getEntityJobTypeFunc ?? (getEntityJobTypeFunc = getEntityJobType));
		L.RegFunction("setEntityJobType", setEntityJobTypeFunc ?? (setEntityJobTypeFunc = setEntityJobType));
		L.RegFunction("getCampID", getCampIDFunc ?? (getCampIDFunc = getCampID));
		L.RegFunction("setCampID", setCampIDFunc ?? (setCampIDFunc = setCampID));
		L.RegFunction("getPKMode", getPKModeFunc ?? (getPKModeFunc = getPKMode));
		L.RegFunction("setPKMode", setPKModeFunc ?? (setPKModeFunc = setPKMode));
		L.RegFunction("getPKAreaName", getPKAreaNameFunc ?? (getPKAreaNameFunc = getPKAreaName));
		L.RegFunction("setPKAreaName", setPKAreaNameFunc ?? (setPKAreaNameFunc = setPKAreaName));
		L.RegFunction("getTeamID", getTeamIDFunc ?? (getTeamIDFunc = getTeamID));
		L.RegFunction("setTeamID", setTeamIDFunc ?? (setTeamIDFunc = setTeamID));
		L.RegFunction("getClanID", getClanIDFunc ?? (getClanIDFunc = getClanID));
		L.RegFunction("setClanID", setClanIDFunc ?? (setClanIDFunc = setClanID));
		L.RegFunction("getMoveSpeed", getMoveSpeedFunc ?? (getMoveSpeedFunc = getMoveSpeed));
		L.RegFunction("setMoveSpeed", setMoveSpeedFunc ?? (setMoveSpeedFunc = setMoveSpeed));
		L.RegFunction("getRotateSpeed", getRotateSpeedFunc ?? (getRotateSpeedFunc = getRotateSpeed));
		L.RegFunction("setRotateSpeed", setRotateSpeedFunc ?? (setRotateSpeedFunc = setRotateSpeed));
		L.RegFunction("getEntityRadius", getEntityRadiusFunc ?? (getEntityRadiusFunc = getEntityRadius));
		L.RegFunction("setEntityRadius", setEntityRadiusFunc ?? (setEntityRadiusFunc = setEntityRadius));
		L.RegFunction("getEntityHeight", getEntityHeightFunc ?? (getEntityHeightFunc = getEntityHeight));
		L.RegFunction("setEntityHeight", setEntityHeightFunc ?? (setEntityHeightFunc = setEntityHeight));
		L.RegFunction("getEntityAlpha", getEntityAlphaFunc ?? (getEntityAlphaFunc = getEntityAlpha));
		L.RegFunction("setEntityAlpha", setEntityAlphaFunc ?? (setEntityAlphaFunc = setEntityAlpha));
		L.RegFunction("getEntityFollowPathRequestCode", getEntityFollowPathRequestCodeFunc ?? (getEntityFollowPathRequestCodeFunc = getEntityFollowPathRequestCode));
		L.RegFunction("setEntityFollowPathRequestCode", setEntityFollowPathRequestCodeFunc ?? (setEntityFollowPathRequestCodeFunc = setEntityFollowPathRequestCode));
		L.RegFunction("getEntityAreaDetect", getEntityAreaDetectFunc ?? (getEntityAreaDetectFunc = getEntityAreaDetect));
		L.RegFunction("setEntityAreaDetect", setEntityAreaDetectFunc ?? (setEntityAreaDetectFunc = setEntityAreaDetect));
		L.RegFunction("getEntityHitedFlag", getEntityHitedFlagFunc ?? (getEntityHitedFlagFunc = getEntityHitedFlag));
		L.RegFunction("setEntityHitedFlag", setEntityHitedFlagFunc ?? (setEntityHitedFlagFunc = setEntityHitedFlag));
		L.RegFunction("getDontSampleHeight", getDontSampleHeightFunc ?? (getDontSampleHeightFunc = getDontSampleHeight));
		L.RegFunction("setDontSampleHeight", setDontSampleHeightFunc ?? (setDontSampleHeightFunc = setDontSampleHeight));
		L.RegFunction("getUsingSkillMoveAnim", getUsingSkillMoveAnimFunc ?? (getUsingSkillMoveAnimFunc = getUsingSkillMoveAnim));
		L.RegFunction("setUsingSkillMoveAnim", setUsingSkillMoveAnimFunc ?? (setUsingSkillMoveAnimFunc = setUsingSkillMoveAnim));
		L.RegFunction("getBeForcedSkillMoveAnim", getBeForcedSkillMoveAnimFunc ?? (getBeForcedSkillMoveAnimFunc = getBeForcedSkillMoveAnim));
		L.RegFunction("setBeForcedSkillMoveAnim", setBeForcedSkillMoveAnimFunc ?? (setBeForcedSkillMoveAnimFunc = setBeForcedSkillMoveAnim));
		L.RegFunction("getHitedSlashColor", getHitedSlashColorFunc ?? (getHitedSlashColorFunc = getHitedSlashColor));
		L.RegFunction("setHitedSlashColor", setHitedSlashColorFunc ?? (setHitedSlashColorFunc = setHitedSlashColor));
		L.RegFunction("getHitedSlashCurveName", getHitedSlashCurveNameFunc ?? (getHitedSlashCurveNameFunc = getHitedSlashCurveName));
		L.RegFunction("setHitedSlashCurveName", setHitedSlashCurveNameFunc ?? (setHitedSlashCurveNameFunc = setHitedSlashCurveName));
		L.RegFunction("getHairColor", getHairColorFunc ?? (getHairColorFunc = getHairColor));
		L.RegFunction("setHairColor", setHairColorFunc ?? (setHairColorFunc = setHairColor));
		L.RegFunction("getShadowPlaneOffset", getShadowPlaneOffsetFunc ?? (getShadowPlaneOffsetFunc = getShadowPlaneOffset));
		L.RegFunction("setShadowPlaneOffset", setShadowPlaneOffsetFunc ?? (setShadowPlaneOffsetFunc = setShadowPlaneOffset));
		L.RegFunction("getLogicMaster", getLogicMasterFunc ?? (getLogicMasterFunc = getLogicMaster));
		L.RegFunction("setLogicMaster", setLogicMasterFunc ?? (setLogicMasterFunc = setLogicMaster));
		L.RegFunction("getLogicPet", getLogicPetFunc ?? (getLogicPetFunc = getLogicPet));
		L.RegFunction("setLogicPet", setLogicPetFunc ?? (setLogicPetFunc = setLogicPet));
		L.RegFunction("getExhibitMaster", getExhibitMasterFunc ?? (getExhibitMasterFunc = getExhibitMaster));
		L.RegFunction("setExhibitMaster", setExhibitMasterFunc ?? (setExhibitMasterFunc = setExhibitMaster));
		L.RegFunction("getDontCullExhibit", getDontCullExhibitFunc ?? (getDontCullExhibitFunc = getDontCullExhibit));
		L.RegFunction("setDontCullExhibit", setDontCullExhibitFunc ?? (setDontCullExhibitFunc = setDontCullExhibit));
		L.RegFunction("getLODSwitchEnabled", getLODSwitchEnabledFunc ?? (getLODSwitchEnabledFunc = getLODSwitchEnabled));
		L.RegFunction("setLODSwitchEnabled", setLODSwitchEnabledFunc ?? (setLODSwitchEnabledFunc = setLODSwitchEnabled));
		L.RegFunction("getNameHeight", getNameHeightFunc ?? (getNameHeightFunc = getNameHeight));
		L.RegFunction("setNameHeight", setNameHeightFunc ?? (setNameHeightFunc = setNameHeight));
		L.RegFunction("getJoyStickMoving", getJoyStickMovingFunc ?? (getJoyStickMovingFunc = getJoyStickMoving));
		L.RegFunction("setJoyStickMoving", setJoyStickMovingFunc ?? (setJoyStickMovingFunc = setJoyStickMoving));
		L.RegFunction("getAnimOverrideRecordID", getAnimOverrideRecordIDFunc ?? (getAnimOverrideRecordIDFunc = getAnimOverrideRecordID));
		L.RegFunction("setAnimOverrideRecordID", setAnimOverrideRecordIDFunc ?? (setAnimOverrideRecordIDFunc = setAnimOverrideRecordID));
		L.RegFunction("getHitFeedbackType", getHitFeedbackTypeFunc ?? (getHitFeedbackTypeFunc = getHitFeedbackType));
		L.RegFunction("setHitFeedbackType", setHitFeedbackTypeFunc ?? (setHitFeedbackTypeFunc = setHitFeedbackType));
		L.RegFunction("getDodgeMotionCurveID", getDodgeMotionCurveIDFunc ?? (getDodgeMotionCurveIDFunc = getDodgeMotionCurveID));
		L.RegFunction("setDodgeMotionCurveID", setDodgeMotionCurveIDFunc ?? (setDodgeMotionCurveIDFunc = setDodgeMotionCurveID));
		L.RegFunction("getDashName", getDashNameFunc ?? (getDashNameFunc = getDashName));
		L.RegFunction("setDashName", setDashNameFunc ?? (setDashNameFunc = setDashName));
		L.RegFunction("getShowyingName", getShowyingNameFunc ?? (getShowyingNameFunc = getShowyingName));
		L.RegFunction("setShowyingName", setShowyingNameFunc ?? (setShowyingNameFunc = setShowyingName));
		L.RegFunction("getDashLevelDegree", getDashLevelDegreeFunc ?? (getDashLevelDegreeFunc = getDashLevelDegree));
		L.RegFunction("setDashLevelDegree", setDashLevelDegreeFunc ?? (setDashLevelDegreeFunc = setDashLevelDegree));
		L.RegFunction("getDashPitchDegree", getDashPitchDegreeFunc ?? (getDashPitchDegreeFunc = getDashPitchDegree));
		L.RegFunction("setDashPitchDegree", setDashPitchDegreeFunc ?? (setDashPitchDegreeFunc = setDashPitchDegree));
		L.RegFunction("getDashShowySpeed", getDashShowySpeedFunc ?? (getDashShowySpeedFunc = getDashShowySpeed));
		L.RegFunction("setDashShowySpeed", setDashShowySpeedFunc ?? (setDashShowySpeedFunc = setDashShowySpeed));
		L.RegFunction("getShowyGravityFactor", getShowyGravityFactorFunc ?? (getShowyGravityFactorFunc = getShowyGravityFactor));
		L.RegFunction("setShowyGravityFactor", setShowyGravityFactorFunc ?? (setShowyGravityFactorFunc = setShowyGravityFactor));
		L.RegFunction("getShowyVerticalInitSpeed", getShowyVerticalInitSpeedFunc ?? (getShowyVerticalInitSpeedFunc = getShowyVerticalInitSpeed));
		L.RegFunction("setShowyVerticalInitSpeed", setShowyVerticalInitSpeedFunc ?? (setShowyVerticalInitSpeedFunc = setShowyVerticalInitSpeed));
		L.RegFunction("getShowyAccelSpeed", getShowyAccelSpeedFunc ?? (getShowyAccelSpeedFunc = getShowyAccelSpeed));
		L.RegFunction("setShowyAccelSpeed", setShowyAccelSpeedFunc ?? (setShowyAccelSpeedFunc = setShowyAccelSpeed));
		L.RegFunction("getRollGroundName", getRollGroundNameFunc ?? (getRollGroundNameFunc = getRollGroundName));
		L.RegFunction("setRollGroundName", setRollGroundNameFunc ?? (setRollGroundNameFunc = setRollGroundName));
		L.RegFunction("getRollGroundDistance", getRollGroundDistanceFunc ?? (getRollGroundDistanceFunc = getRollGroundDistance));
		L.RegFunction("setRollGroundDistance", setRollGroundDistanceFunc ?? (setRollGroundDistanceFunc = setRollGroundDistance));
		L.RegFunction("getRollGroundSpeed", getRollGroundSpeedFunc ?? (getRollGroundSpeedFunc = getRollGroundSpeed));
		L.RegFunction("setRollGroundSpeed", setRollGroundSpeedFunc ?? (setRollGroundSpeedFunc = setRollGroundSpeed));
		L.RegFunction("getRollGroundTotalTime", getRollGroundTotalTimeFunc ?? (getRollGroundTotalTimeFunc = getRollGroundTotalTime));
		L.RegFunction("setRollGroundTotalTime", setRollGroundTotalTimeFunc ?? (setRollGroundTotalTimeFunc = setRollGroundTotalTime));
		L.RegFunction("getEntityFollowMode", getEntityFollowModeFunc ?? (getEntityFollowModeFunc = getEntityFollowMode));
		L.RegFunction("setEntityFollowMode", setEntityFollowModeFunc ?? (setEntityFollowModeFunc = setEntityFollowMode));
		L.RegFunction("getEntityPathDestination", getEntityPathDestinationFunc ?? (getEntityPathDestinationFunc = getEntityPathDestination));
		L.RegFunction("setEntityPathDestination", setEntityPathDestinationFunc ?? (setEntityPathDestinationFunc = setEntityPathDestination));
		L.RegFunction("getEnableAnimationBlend", getEnableAnimationBlendFunc ?? (getEnableAnimationBlendFunc = getEnableAnimationBlend));
		L.RegFunction("setEnableAnimationBlend", setEnableAnimationBlendFunc ?? (setEnableAnimationBlendFunc = setEnableAnimationBlend));
		L.RegFunction("getExhibitQualityLevel", getExhibitQualityLevelFunc ?? (getExhibitQualityLevelFunc = getExhibitQualityLevel));
		L.RegFunction("setExhibitQualityLevel", setExhibitQualityLevelFunc ?? (setExhibitQualityLevelFunc = setExhibitQualityLevel));
		L.RegFunction("getResidualExhibitContextId", getResidualExhibitContextIdFunc ?? (getResidualExhibitContextIdFunc = getResidualExhibitContextId));
		L.RegFunction("setResidualExhibitContextId", setResidualExhibitContextIdFunc ?? (setResidualExhibitContextIdFunc = setResidualExhibitContextId));
		L.RegFunction("getRideHeightOffset", getRideHeightOffsetFunc ?? (getRideHeightOffsetFunc = getRideHeightOffset));
		L.RegFunction("setRideHeightOffset", setRideHeightOffsetFunc ?? (setRideHeightOffsetFunc = setRideHeightOffset));
		L.RegFunction("getRiderHeightFactor", getRiderHeightFactorFunc ?? (getRiderHeightFactorFunc = getRiderHeightFactor));
		L.RegFunction("setRiderHeightFactor", setRiderHeightFactorFunc ?? (setRiderHeightFactorFunc = setRiderHeightFactor));
		L.RegFunction("getExhibitIgnoreModelScale", getExhibitIgnoreModelScaleFunc ?? (getExhibitIgnoreModelScaleFunc = getExhibitIgnoreModelScale));
		L.RegFunction("setExhibitIgnoreModelScale", setExhibitIgnoreModelScaleFunc ?? (setExhibitIgnoreModelScaleFunc = setExhibitIgnoreModelScale));
		L.RegFunction("getEntitySubType", getEntitySubTypeFunc ?? (getEntitySubTypeFunc = getEntitySubType));
		// Last registration; a new property needs its two fields, its two methods and a
		// RegFunction pair here, or Lua cannot reach it.
		L.RegFunction("setEntitySubType", setEntitySubTypeFunc ?? (setEntitySubTypeFunc = setEntitySubType));
	}
}
