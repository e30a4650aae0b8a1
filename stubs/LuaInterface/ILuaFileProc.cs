// Stand-in for ToLua's ILuaFileProc: ToLua's loader asks it for the source of a module; here the
// start does that part.
namespace LuaInterface
{
    public interface ILuaFileProc
    {
        string FindFile(string fileName);

        byte[] ReadFile(string fileName);

        string FindFileError(string fileName);
    }
}
