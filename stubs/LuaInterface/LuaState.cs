// Stand-in for ToLua's LuaState, over the real Lua 5.4 of KeraLua: a state with the standard
// libraries, tables of C# functions, and chunks run from strings. As in ToLua, print goes to the
// engine's console.
using System;
using System.Collections.Generic;
using System.Text;
using KeraLua;

namespace LuaInterface
{
    public class LuaException : Exception
    {
        public LuaException(string message) : base(message)
        {
        }
    }

    public class LuaState : IDisposable
    {
        // Neither a C# exception nor Lua's error jump may cross the other's frames: a registered
        // function returns false and the message instead of raising, and this wrapper raises it.
        private const string Guard =
            "local function pass(ok, ...) if ok then return ... end error((...), 0) end\n" +
            "return function(f) return function(...) return pass(f(...)) end end";

        private readonly Lua m_Lua = new Lua();

        // Every delegate handed to native code, kept alive as long as the state.
        private readonly List<LuaFunction> m_Functions = new List<LuaFunction>();

        private readonly int m_GuardRef;

        public LuaState()
        {
            m_Lua.Encoding = Encoding.UTF8;
            m_Lua.LoadString(Guard, "LuaState");
            m_Lua.Call(0, 1);
            m_GuardRef = m_Lua.Ref(LuaRegistry.Index);
            PushFunction(Print);
            m_Lua.SetGlobal("print");
        }

        /// <summary>
        /// Opens the global table of that name, made when missing, for RegFunction to fill.
        /// </summary>
        public void BeginModule(string name)
        {
            if (m_Lua.GetGlobal(name) == LuaType.Table)
                return;
            m_Lua.Pop(1);
            m_Lua.NewTable();
            m_Lua.PushCopy(-1);
            m_Lua.SetGlobal(name);
        }

        public void EndModule()
        {
            m_Lua.Pop(1);
        }

        public void RegFunction(string name, LuaCSFunction func)
        {
            PushFunction(func);
            m_Lua.SetField(-2, name);
        }

        /// <summary>
        /// Runs the chunk; a LuaException with Lua's message when it fails.
        /// </summary>
        public void DoString(string chunk, string chunkName = "LuaState.cs")
        {
            if (m_Lua.LoadString(chunk, chunkName) != LuaStatus.OK || m_Lua.PCall(0, 0, 0) != LuaStatus.OK)
            {
                string message = m_Lua.ToString(-1);
                m_Lua.Pop(1);
                throw new LuaException(message);
            }
        }

        public void Dispose()
        {
            m_Lua.Dispose();
        }

        private void PushFunction(LuaCSFunction func)
        {
            LuaFunction guarded = delegate(IntPtr L)
            {
                Lua lua = LuaDLL.ToState(L);
                try
                {
                    int count = func(L);
                    lua.PushBoolean(true);
                    lua.Insert(-count - 1);
                    return count + 1;
                }
                catch (Exception e)
                {
                    lua.PushBoolean(false);
                    lua.PushString(e.Message);
                    return 2;
                }
            };
            m_Functions.Add(guarded);
            m_Lua.RawGetInteger(LuaRegistry.Index, m_GuardRef);
            m_Lua.PushCFunction(guarded);
            m_Lua.Call(1, 1);
        }

        private static int Print(IntPtr L)
        {
            Lua lua = LuaDLL.ToState(L);
            string[] parts = new string[lua.GetTop()];
            for (int i = 0; i < parts.Length; i++)
                parts[i] = lua.ToString(i + 1, true);
            UnityEngine.Debug.Log(string.Join("\t", parts));
            return 0;
        }
    }
}
