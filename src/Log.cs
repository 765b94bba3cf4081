using System;
using System.IO;

namespace ReelMaster
{
    /// <summary>
    /// Error log. Each write appends one line with date, time and the text to log.txt in the DNG
    /// folder under the user's documents folder, beside serlog.txt. It is called from catch blocks,
    /// so it creates the folder when it is missing and never throws.
    /// </summary>
    public class Log
    {
        public void write(string text)
        {
            try
            {
                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "DNG");
                Directory.CreateDirectory(folder);
                File.AppendAllText(Path.Combine(folder, "log.txt"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + text + Environment.NewLine);
            }
            catch (Exception)
            {
            }
        }
    }
}
