/*
 * Runs Lua scripts against the XEntityView functions registered into a fresh LuaState, and records
 * each static PropertyValueChanged notification as "owner:id". One test sets each kind of property
 * and reads it back. The other checks that bad handles and bad arguments raise Lua errors, and
 * that values equal to the current ones notify nobody.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using Xunit;

public class EntityViewTests : IDisposable
{
    private readonly LuaState m_Lua = new LuaState();

    private readonly List<string> m_Changes = new List<string>();

    public EntityViewTests()
    {
        XEntityView.Register(m_Lua);
        EntityViewProperty.PropertyValueChanged += OnPropertyValueChanged;
    }

    public void Dispose()
    {
        // The event is static, so without unsubscribing, this instance would keep recording
        // changes made by later tests.
        EntityViewProperty.PropertyValueChanged -= OnPropertyValueChanged;
        m_Lua.Dispose();
    }

    private void OnPropertyValueChanged(long owner, EntityPropertyID id)
    {
        m_Changes.Add(owner + ":" + id);
    }

    [Fact]
    public void ScriptSetsAndReadsBackEachKindOfProperty()
    {
        EntityViewProperty property = new EntityViewProperty();
        int view = XEntityView.AddEntityView(new EntityView(7, property));

        // 9007199254740993 is 2^53+1, which a double cannot hold exactly. It checks that the value
        // passes through Lua as a 64-bit integer, and the C# assert below confirms this.
        m_Lua.DoString("local view = " + view + @"
            XEntityView.setCampID(view, 3)
            XEntityView.setMoveSpeed(view, 2.5)
            XEntityView.setIsDead(view, true)
            XEntityView.setDashName(view, 'dash')
            XEntityView.setLogicMaster(view, 9007199254740993)
            XEntityView.setHairColor(view, 0.25, 0.5, 1)
            assert(XEntityView.getCampID(view) == 3)
            assert(XEntityView.getMoveSpeed(view) == 2.5)
            assert(XEntityView.getIsDead(view) == true)
            assert(XEntityView.getDashName(view) == 'dash')
            assert(XEntityView.getLogicMaster(view) == 9007199254740993)
            local x, y, z = XEntityView.getHairColor(view)
            assert(x == 0.25 and y == 0.5 and z == 1)", "test");

        Assert.Equal(9007199254740993L, property.LogicMaster);
        Assert.Equal(new[] { "7:CampID", "7:MoveSpeed", "7:IsDead", "7:DashName", "7:LogicMaster", "7:HairColor" }, m_Changes);
    }

    [Fact]
    public void BadHandlesAndArgumentsAreLuaErrorsAndEqualValuesNotifyNobody()
    {
        int dead = XEntityView.AddEntityView(new EntityView(1, new EntityViewProperty()));
        XEntityView.RemoveEntityView(dead);
        int bare = XEntityView.AddEntityView(new EntityView(2, null));
        int live = XEntityView.AddEntityView(new EntityView(3, new EntityViewProperty()));

        // The doubled braces in the format string produce Lua's empty table literal. The errors
        // reach pcall because LuaState's guard turns a registered function's C# exception into a
        // Lua error.
        m_Lua.DoString(string.Format(@"
            local ok, err = pcall(XEntityView.getTeamID, {0})
            assert(not ok and err == 'Invalid EntityView Handle(XEntityView.getTeamID)', err)
            ok, err = pcall(XEntityView.setTeamID, {1}, 1)
            assert(not ok and err == 'EntityView Property is null(XEntityView.setTeamID)', err)
            ok, err = pcall(XEntityView.setDashName, {2}, {{}})
            assert(not ok and err:find('string expected'), err)
            XEntityView.setTeamID({2}, 0)
            XEntityView.setIsDead({2}, false)", dead, bare, live), "test");

        // Setting live's team to 0 and its dead flag to false is expected to match its current
        // values, so no notification may follow.
        Assert.Empty(m_Changes);
    }
}
