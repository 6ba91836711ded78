// Stand-in for vbAccelerator's ShellLink (outside library, not served by any registry): only the
// members Start Shell 2011 calls. Reads the target path out of a Windows shortcut (.lnk) file:
// the local base path and common path suffix of its LinkInfo block.
using System;
using System.IO;
using System.Text;

namespace vbAccelerator.Components.Shell
{
    public class ShellLink : IDisposable
    {
        private string target = "";

        public string Target
        {
            get { return target; }
        }

        public void Open(string linkFile)
        {
            byte[] b = File.ReadAllBytes(linkFile);
            int flags = BitConverter.ToInt32(b, 0x14);
            int pos = 0x4C;
            if ((flags & 1) != 0) pos += 2 + BitConverter.ToUInt16(b, pos); // LinkTargetIDList
            if ((flags & 2) == 0) return;                                    // no LinkInfo
            target = Ansi(b, pos + BitConverter.ToInt32(b, pos + 16)) + Ansi(b, pos + BitConverter.ToInt32(b, pos + 24));
        }

        private static string Ansi(byte[] b, int start)
        {
            int end = Array.IndexOf(b, (byte)0, start);
            return Encoding.Default.GetString(b, start, end - start);
        }

        public void Dispose()
        {
        }
    }
}
