namespace calrivio
{
    public static class LuaHelper
    {
        /// <summary>
        /// The DES key and IV of this project's Lua packs.
        /// </summary>
        public static readonly byte[] LuaDesKey = { 0x6B, 0x31, 0xD4, 0x08, 0x9E, 0x57, 0x2A, 0xC3 };

        public static readonly byte[] LuaDesIV = { 0x15, 0xE2, 0x7C, 0x40, 0xB9, 0x0D, 0x66, 0xF1 };
    }
}
