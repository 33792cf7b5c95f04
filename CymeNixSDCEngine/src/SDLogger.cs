/*
 * Writes timestamped, level-filtered messages to a daily log file under the local application data
 * folder and mirrors part of them into a capped in-memory text buffer for display. Every public
 * method is static; the private singleton exists only so Init runs once during static
 * initialization. Output ends in WriteLogLine, which reaches only the file, or in WriteLine, which
 * flattens line breaks and reaches both the file and the buffer. Debug, trace and note lines go to
 * the file only, while info, warning, error and tweet lines also reach the buffer.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;

namespace CymeNix.SDCEngine
{
    /// <summary>
    /// Naplofájl kezelő objektum
    /// </summary>
    public class SDLogger
    {
        private SDLogger()
        {
            Init();
        }

        /// <summary>
        /// Minimum level checked by each method by listing the levels it accepts: Debug lets
        /// everything through, and errors are written at any level.
        /// </summary>
        public static SDLogLevel LogLevel = SDLogLevel.Debug;
        public static string LogFilePath;

        /// <summary>
        /// Character limit of dialogWindowText; WriteWindowLine trims the buffer when an append
        /// would reach this value minus 4.
        /// </summary>
        public static int MaxTextWindowCapacity = 32000;
        public static string SleepTimeText = "...";

        /// <summary>
        /// Static field initializers run in textual order, so this must stay below
        /// MaxTextWindowCapacity, which Init reads when it creates the buffer; dialogWindowText has
        /// no initializer, so it is not reset after Init assigns it.
        /// </summary>
        private static readonly SDLogger instance = new SDLogger();

        public static StringBuilder dialogWindowText;
        public static string DialogWindowText => dialogWindowText.ToString();

        public static void Init()
        {
            string programName = SDSettings.uiProductName;

            dialogWindowText = new StringBuilder(MaxTextWindowCapacity);

            string folder = Path.Combine(
                Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                    "CymeNix"),
                    programName);
            if (!Directory.Exists(folder))
                Directory.CreateDirectory(folder);

            // First candidate is the date plus the product name; if it already exists, the loop
            // below tries suffixes _a to _z.
            LogFilePath = Path.Combine(folder, DateTime.Now.ToString("yyyy.MM.dd") + "_" + programName + ".log");
            char charIdx;
            // Each pass builds the name for the current letter, then increments it, so the
            // existence test checks the name just built. If all names up to _z exist, the loop
            // stops with charIdx past 'z' and LogFilePath still naming _z.
            for (charIdx = 'a'; charIdx <= 'z' && File.Exists(LogFilePath); charIdx++)
            {
                LogFilePath = Path.Combine(folder, $"{ DateTime.Now.ToString("yyyy.MM.dd") }_{ programName }_{ charIdx.ToString() }.log");
            }

            // Ha ma már a sokadik alkalommal indítják ezt a programot, akkor ne generáljon ujabb fájlt. 
            // Hanem töröljön ki egy előzőleges logfájlt. Majd a kivált Error által ugyis létrejön.
            if (charIdx >= 'z')
            {
                // Deletes the last candidate only if it exists, so that name is reused.
                ClearLogFile();
            }
        }

        public static void Reset()
        {
            ClearLogFile();
            ClearText();
        }

        public static void ClearLogFile()
        {
            if (File.Exists(LogFilePath))
            {
                // Wait a moment until SDLogger finish writing to file
                Thread.Sleep(100);
                File.Delete(LogFilePath);
            }
        }

        public static void ClearText()
        {
            dialogWindowText.Clear();
        }

        public static void Debug(string log_msg)
        {
            if (LogLevel == SDLogLevel.Debug)
            {
                // Levélősítés miatt a segédChar-ok kicserélése
                log_msg = log_msg.Replace("\r\n", " » ").Replace(Environment.NewLine, " » ").
                                  Replace("\r", " » ").Replace("\n", " » ").Trim();
                WriteLogLine(DateTime.Now.ToString("yyyy.MM.dd. HH:mm:ss") + "  Debug: " + log_msg.Trim());
            }
        }

        public static void Info(string log_msg)
        {
            if (LogLevel == SDLogLevel.Debug || LogLevel == SDLogLevel.Info)
                WriteLine(DateTime.Now.ToString("yyyy.MM.dd. HH:mm:ss") + "  Info:  " + log_msg.Trim());
        }

        public static void Warn(string log_msg)
        {
            if (LogLevel == SDLogLevel.Debug || LogLevel == SDLogLevel.Info || LogLevel == SDLogLevel.Warn)
                WriteLine(DateTime.Now.ToString("yyyy.MM.dd. HH:mm:ss") + "  Warn:  " + log_msg.Trim());
        }


        public static void Error(string log_msg)
        {
            WriteLine(DateTime.Now.ToString("yyyy.MM.dd. HH:mm:ss") + "  Error: " + log_msg.Trim());
        }

        public static void Warn(string log_msg, Exception exc)
        {
            if (LogLevel == SDLogLevel.Debug || LogLevel == SDLogLevel.Info || LogLevel == SDLogLevel.Warn)
            {
                WriteLine(DateTime.Now.ToString("yyyy.MM.dd.HH:mm:ss") + "  Warn:  " + log_msg.Trim());
                WriteLine(DateTime.Now.ToString("yyyy.MM.dd. HH:mm:ss") + "  ErrMsg: " + exc.Message);
                WriteLogLine(DateTime.Now.ToString("yyyy.MM.dd. HH:mm:ss") + "  Trace: " + exc.StackTrace);
                if (exc.InnerException != null)
                {
                    WriteLogLine(DateTime.Now.ToString("yyyy.MM.dd. HH:mm:ss") + "  ErrMsg: " + exc.InnerException.Message);
                    WriteLogLine(DateTime.Now.ToString("yyyy.MM.dd. HH:mm:ss") + "  inTrc: " + exc.InnerException.StackTrace);
                }
            }
            // Ha hiba, akkor a UI felületen jelenjen meg
            WriteLine();
        }

        public static void Error(string log_msg, Exception exc)
        {
            WriteLine(DateTime.Now.ToString("yyyy.MM.dd. HH:mm:ss") + "  Error: " + log_msg.Trim());
            WriteLine(DateTime.Now.ToString("yyyy.MM.dd. HH:mm:ss") + "  ErrMsg: " + exc.Message);
            WriteLogLine(DateTime.Now.ToString("yyyy.MM.dd. HH:mm:ss") + "  Trace: " + exc.StackTrace);
            if (exc.InnerException != null)
            {
                WriteLogLine(DateTime.Now.ToString("yyyy.MM.dd. HH:mm:ss") + "  ErrMsg: " + exc.InnerException.Message);
                WriteLogLine(DateTime.Now.ToString("yyyy.MM.dd. HH:mm:ss") + "  inTrc: " + exc.InnerException.StackTrace);
            }
            // Ha hiba, akkor a UI felületen jelejn meg
            WriteLine();
        }

        public static void LogTweetUrlNote(string tweet_url, string log_msg)
        {
            // Levélősítés miatt a segédChar-ok kicserélése
            log_msg = log_msg.Replace(Environment.NewLine, " » ").Replace("\r\n", " » ").
                              Replace("\r", " » ").Replace("\n", " » ").Trim();
            // Note lines are written to the file only, and only at Debug, Info or Warn level.
            if (LogLevel == SDLogLevel.Debug || LogLevel == SDLogLevel.Info || LogLevel == SDLogLevel.Warn)
                WriteLogLine(DateTime.Now.ToString("yyyy.MM.dd. HH:mm:ss") + "  Note: == URL: " + tweet_url + " == Tweet: " + log_msg?.Trim() + " ==");
        }

        public static void LogTweet(string log_msg)
        {
            // Levélősítés miatt a segédChar-ok kicserélése
            log_msg = log_msg.Replace(Environment.NewLine, " » ").Replace("\r\n", " » ").
                              Replace("\r", " » ").Replace("\n", " » ").Trim();

            // Tweet lines reach both the file and the buffer, and only at Debug or Info level.
            if (LogLevel == SDLogLevel.Debug || LogLevel == SDLogLevel.Info)
                WriteLine(DateTime.Now.ToString("yyyy.MM.dd. HH:mm:ss") + "  Tweet: " + log_msg?.Trim() + " ==");
        }

        public static void WriteLine()
        {
            WriteLine("");
        }

        public static void DebugWriteLine()
        {
            if (LogLevel == SDLogLevel.Debug)
                WriteLogLine("");
        }

        public static void WriteLine(string log_msg)
        {
            // Flattening happens before both writes, so the file and the buffer get the same
            // single line.
            log_msg = log_msg.Replace(Environment.NewLine, " » ").Replace("\r\n", " » ").
                              Replace("\r", " » ").Replace("\n", " » ").Trim();
            WriteLogLine(log_msg);
            WriteWindowLine(log_msg);
        }

        public static void WriteLogLine(string log_msg)
        {
            // The file is opened, appended to and closed for each line, so it is created again
            // after ClearLogFile deletes it.
            StreamWriter logFile = File.AppendText(LogFilePath);
            if (String.IsNullOrEmpty(log_msg))
                logFile.WriteLine();
            else
                logFile.WriteLine(log_msg);
            logFile.Close();
        }

        public static void WriteWindowLine(string log_msg)
        {
            // A blank line is added only while the buffer has room; once it is near the cap, a
            // blank or whitespace-only message is dropped without trimming.
            if (String.IsNullOrWhiteSpace(log_msg))
            {
                if (dialogWindowText.Length < MaxTextWindowCapacity - 4)
                {
                    dialogWindowText.AppendLine();
                    return;
                }
            }
            else
            {
                // With the default 32000, a 100-character message is appended directly while the
                // buffer holds fewer than 31896 characters.
                if (dialogWindowText.Length + log_msg.Length < MaxTextWindowCapacity - 4)
                {
                    dialogWindowText.AppendLine(log_msg);
                    return;
                }

                // Keeps the second half of the buffer, e.g. from character 16000 onward, then cuts
                // at the next line break so no partial line survives. A buffer still shorter than
                // half the capacity, when one message alone exceeds the cap, keeps nothing of itself.
                string LastPartOfDialogWinLog = DialogWindowText.Substring(Math.Min(MaxTextWindowCapacity / 2, dialogWindowText.Length));
                // The kept tail starts at its first line break, so the marker ends up on its own
                // line; a tail with no line break keeps all its text after the marker and a new
                // line.
                int sepIdx = LastPartOfDialogWinLog.IndexOf(Environment.NewLine);
                if (sepIdx >= 0)
                    LastPartOfDialogWinLog = ".. [...] .." + LastPartOfDialogWinLog.Substring(sepIdx);
                else
                    LastPartOfDialogWinLog = ".. [...] .." + Environment.NewLine + LastPartOfDialogWinLog;

                dialogWindowText.Clear();
                dialogWindowText.AppendLine(LastPartOfDialogWinLog);
                dialogWindowText.AppendLine(log_msg);
            }
        }
    }
}
