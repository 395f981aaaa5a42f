using System.IO;

namespace CNC_GarrevanPCLoader.Model
{
    public static class TransferService
    {
        /// <summary> Copies the LUA scripts folder, overwriting existing files; the caller removes the source </summary>
        public static void LuaTransfer(string source, string destination)
        {
            new DirectoryInfo(source).Copy(destination);
        }
    }
}
