/*
 * Event data holding the name and full path of a saved upload.
 */
using System;

namespace RALNEZO.SilverlightFileUpload
{
    public class FileUploadCompletedEventArgs : EventArgs
    {
        public string FileName { get; set; }

        public string FilePath { get; set; }
    }
}
