// Stand-in for ToLua's LuaDLL and ToLua: the calls the bindings make on a Lua stack, over the real
// Lua 5.4 of KeraLua. An error is raised as a LuaException, which LuaState's registered functions
// turn into the Lua error.
using System;
using System.Text;
using KeraLua;

namespace LuaInterface
{
    public delegate int LuaCSFunction(IntPtr L);

    /// <summary>
    /// Marks a method that native code calls back; ahead-of-time compiled builds need it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type)
        {
        }
    }

    public static class LuaDLL
    {
        internal static Lua ToState(IntPtr L)
        {
            Lua lua = Lua.FromIntPtr(L);
            lua.Encoding = Encoding.UTF8;
            return lua;
        }

        internal static LuaException ArgError(IntPtr L, int stackPos, string expected)
        {
            return new LuaException("bad argument #" + stackPos + " (" + expected + " expected, got " + ToState(L).TypeName(stackPos) + ")");
        }

        public static double lua_tonumber(IntPtr L, int idx)
        {
            return ToState(L).ToNumber(idx);
        }

        public static bool lua_toboolean(IntPtr L, int idx)
        {
            return ToState(L).ToBoolean(idx);
        }

        public static void lua_pushinteger(IntPtr L, long n)
        {
            ToState(L).PushInteger(n);
        }

        public static void lua_pushnumber(IntPtr L, double n)
        {
            ToState(L).PushNumber(n);
        }

        public static void lua_pushstring(IntPtr L, string str)
        {
            ToState(L).PushString(str);
        }

        public static void lua_pushboolean(IntPtr L, bool value)
        {
            ToState(L).PushBoolean(value);
        }

        /// <summary>
        /// Raises a Lua error with that message, as luaL_error does, so it never returns.
        /// </summary>
        public static int luaL_throw(IntPtr L, string message)
        {
            throw new LuaException(message);
        }

        /// <summary>
        /// The 64-bit integer at that position, exact beyond 2^53; a Lua error when it is none.
        /// </summary>
        public static long tolua_checkint64(IntPtr L, int stackPos)
        {
            long? value = ToState(L).ToIntegerX(stackPos);
            if (value == null)
                throw ArgError(L, stackPos, "int64");
            return value.Value;
        }
    }

    public static class ToLua
    {
        /// <summary>
        /// The string (or number, as a string) at that position; a Lua error for anything else.
        /// </summary>
        public static string CheckString(IntPtr L, int stackPos)
        {
            Lua lua = LuaDLL.ToState(L);
            if (!lua.IsStringOrNumber(stackPos))
                throw LuaDLL.ArgError(L, stackPos, "string");
            return lua.ToString(stackPos, false);
        }

        public static void Push(IntPtr L, long n)
        {
            LuaDLL.lua_pushinteger(L, n);
        }
    }
}
