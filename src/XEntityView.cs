using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Keeps the live entity views under the integer handles that the game hands to Lua, and registers
/// the Lua table of their properties.
/// </summary>
public static class XEntityView
{
	private static readonly Dictionary<int, EntityView> s_EntityViews = new Dictionary<int, EntityView>();

	private static int s_LastHandle;

	/// <summary>
	/// Keeps the view live and returns its handle.
	/// </summary>
	public static int AddEntityView(EntityView entityView)
	{
		s_EntityViews[++s_LastHandle] = entityView;
		return s_LastHandle;
	}

	public static void RemoveEntityView(int handle)
	{
		s_EntityViews.Remove(handle);
	}

	/// <summary>
	/// The view whose handle is the number at that stack position; null when it is no live handle.
	/// </summary>
	public static EntityView CheckEntityView(IntPtr L, int pos)
	{
		EntityView entityView;
		s_EntityViews.TryGetValue((int)LuaDLL.lua_tonumber(L, pos), out entityView);
		return entityView;
	}

	public static void Register(LuaState L)
	{
		L.BeginModule("XEntityView");
		XEntityViewPropertyWrap.Register(L);
		L.EndModule();
	}
}
