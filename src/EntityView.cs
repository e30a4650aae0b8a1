/// <summary>
/// An entity's view, which Lua reaches through its XEntityView handle.
/// </summary>
public class EntityView
{
	public EntityView(long owner, EntityViewProperty property)
	{
		Owner = owner;
		Property = property;
	}

	/// <summary>
	/// The owning entity's id.
	/// </summary>
	public long Owner { get; private set; }

	/// <summary>
	/// The property block; may be null.
	/// </summary>
	public EntityViewProperty Property { get; private set; }
}
