namespace torneTec.EIF.Location {
    using System.IO;

    /// <summary>A file to import, made from its path.</summary>
    public class Location(string path) {
        /// <summary>Opens a reader over the file.</summary>
        public StreamReader OpenStream(FileMode mode) => new StreamReader(File.Open(path, mode, FileAccess.Read));
    }
}
