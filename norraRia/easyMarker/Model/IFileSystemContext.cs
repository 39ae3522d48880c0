namespace norraRia.easyMarker.Model
{
    /// <summary>
    /// Passed to recognizer settings load and save to resolve relative paths.
    /// </summary>
    public interface IFileSystemContext
    {
        /// <summary>
        /// Gets the mapped absolute path (if relative specified).
        /// </summary>
        /// <param name="relativePath">The relative path.</param>
        string MapPath(string relativePath);
    }
}
