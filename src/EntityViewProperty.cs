/*
 * Holds one entity's view settings as plain public fields, plus a change event that is static and
 * so shared by every instance. Writing a field raises nothing by itself: a writer calls
 * EmitPropertyValueChanged with the owner's id and the property's id. Subscribers tell entities
 * apart only by that owner id.
 */
using System;
using UnityEngine;

/// <summary>
/// The view properties of one entity, which Lua reads and writes through XEntityViewPropertyWrap.
/// </summary>
public class EntityViewProperty
{
	/// <summary>
	/// Raised with the owning entity's id and the property's id each time a property changes.
	/// </summary>
	public static event Action<long, EntityPropertyID> PropertyValueChanged;

	/// <summary>
	/// Every field starts at its type's default: 0, false, null, or a zero Vector3.
	/// </summary>
	public int ShadowLevel;
	public string JumpGroundAnim;
	public string JumpingAnim;
	public bool IsDead;
	public int EntityType;
	public int EntityJobType;
	public int CampID;
	public int PKMode;
	public int PKAreaName;
	public int TeamID;
	public int ClanID;
	public float MoveSpeed;
	public float RotateSpeed;
	public float EntityRadius;
	public float EntityHeight;
	public float EntityAlpha;
	public string EntityFollowPathRequestCode;
	public bool EntityAreaDetect;
	public int EntityHitedFlag;
	public bool DontSampleHeight;
	public bool UsingSkillMoveAnim;
	public bool BeForcedSkillMoveAnim;
	public Vector3 HitedSlashColor;
	public string HitedSlashCurveName;
	public Vector3 HairColor;
	public float ShadowPlaneOffset;
	public long LogicMaster;
	public long LogicPet;
	public long ExhibitMaster;
	public bool DontCullExhibit;
	public bool LODSwitchEnabled;
	public float NameHeight;
	public bool JoyStickMoving;
	public int AnimOverrideRecordID;
	public int HitFeedbackType;
	public int DodgeMotionCurveID;
	public string DashName;
	public string ShowyingName;
	public float DashLevelDegree;
	public float DashPitchDegree;
	public float DashShowySpeed;
	public float ShowyGravityFactor;
	public float ShowyVerticalInitSpeed;
	public float ShowyAccelSpeed;
	public string RollGroundName;
	public float RollGroundDistance;
	public float RollGroundSpeed;
	public float RollGroundTotalTime;
	public int EntityFollowMode;
	public Vector3 EntityPathDestination;
	public bool EnableAnimationBlend;
	public int ExhibitQualityLevel;
	public string ResidualExhibitContextId;
	public float RideHeightOffset;
	public float RiderHeightFactor;
	public bool ExhibitIgnoreModelScale;
	public int EntitySubType;

	public static void EmitPropertyValueChanged(long owner, EntityPropertyID id)
	{
		// The delegate is copied to a local before the null check, so a handler removed on another
		// thread between the check and the call cannot leave the call on null.
		Action<long, EntityPropertyID> handler = PropertyValueChanged;
		if (handler != null)
		{
			handler(owner, id);
		}
	}
}
