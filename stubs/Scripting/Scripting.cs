// Stand-in for the Windows Scripting Runtime type library (namespace Scripting), which has no
// package here: the members that App/IniFile calls, done over System.IO.
using System.IO;
using System.Text;

namespace Scripting
{
    public enum IOMode
    {
        ForReading = 1,
    }

    public enum Tristate
    {
        TristateTrue = -1,
        TristateFalse = 0,
    }

    public class FileSystemObject
    {
        public bool FileExists(string FileSpec)
        {
            return File.Exists(FileSpec);
        }

        public void DeleteFile(string FileSpec, bool Force = false)
        {
            if (Force && File.Exists(FileSpec))
            {
                File.SetAttributes(FileSpec, FileAttributes.Normal);
            }
            File.Delete(FileSpec);
        }

        public TextStream CreateTextFile(string FileName, bool Overwrite = true, bool Unicode = false)
        {
            FileMode mode = Overwrite ? FileMode.Create : FileMode.CreateNew;
            return new TextStream(new StreamWriter(new FileStream(FileName, mode, FileAccess.Write), Encoding(Unicode)));
        }

        // Opens for reading, the one mode this library uses.
        public TextStream OpenTextFile(string FileName, IOMode IOMode = IOMode.ForReading, bool Create = false, Tristate Format = Tristate.TristateFalse)
        {
            // IOMode and Create are ignored here, so the stream only reads and a missing file
            // throws; the scripting runtime can also open for writing or appending, and can create
            // the file when Create is true.
            return new TextStream(new StreamReader(FileName, Encoding(Format == Tristate.TristateTrue), false));
        }

        private static Encoding Encoding(bool unicode)
        {
            return unicode ? new UnicodeEncoding(false, true) : System.Text.Encoding.Default;
        }
    }

    public class TextStream
    {
        private readonly StreamReader reader;
        private readonly StreamWriter writer;

        internal TextStream(StreamReader reader)
        {
            this.reader = reader;
        }

        internal TextStream(StreamWriter writer)
        {
            this.writer = writer;
        }

        public bool AtEndOfStream
        {
            get { return reader.Peek() < 0; }
        }

        public string ReadLine()
        {
            return reader.ReadLine();
        }

        public void WriteLine(string Text = "")
        {
            // The scripting runtime ends lines with CR LF whatever the platform.
            writer.Write(Text + "\r\n");
        }

        public void Close()
        {
            if (reader != null)
            {
                reader.Close();
            }
            if (writer != null)
            {
                writer.Close();
            }
        }
    }
}
