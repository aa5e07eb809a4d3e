namespace RaldeRel.GUI
{
    /// <summary>
    /// Usage record kinds for FileTransfer.SubmitToFile, which caches only Restore.
    /// </summary>
    class FileUsageFlag
    {
        public const int Restore = 1;
    }
}
