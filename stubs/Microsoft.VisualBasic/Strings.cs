// Stand-in for the part of the framework's Microsoft.VisualBasic that Episodes Recorder calls:
// Strings.StrConv(..., VbStrConv.SimplifiedChinese, ...). On Windows that is an NLS call; Mono's
// library throws PlatformNotSupportedException for it, so here the text is handed to Debian's
// opencc (traditional to simplified Chinese). Used off Windows only (see Episodes_recorder.csproj).
using System.Diagnostics;
using System.Text;

namespace Microsoft.VisualBasic
{
    public enum VbStrConv
    {
        SimplifiedChinese = 256
    }

    public static class Strings
    {
        public static string StrConv(string str, VbStrConv Conversion, int LocaleID)
        {
            ProcessStartInfo info = new ProcessStartInfo("opencc", "-c t2s.json")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                StandardOutputEncoding = Encoding.UTF8
            };
            using (Process opencc = Process.Start(info))
            {
                using (var input = new System.IO.StreamWriter(opencc.StandardInput.BaseStream, new UTF8Encoding(false)))
                {
                    input.Write(str + "\n");
                }
                string output = opencc.StandardOutput.ReadToEnd();
                opencc.WaitForExit();
                return output.Substring(0, output.Length - 1);
            }
        }
    }
}
