/*
 * Writes a request body to uploadPath under the query's filename, then raises FileUploadCompleted.
 */
using System;
using System.IO;
using System.Web;

namespace RALNEZO.SilverlightFileUpload
{
    public class FileUploadProcess
    {
        public event EventHandler<FileUploadCompletedEventArgs> FileUploadCompleted;

        public void ProcessRequest(HttpContext context, string uploadPath)
        {
            var fileName = context.Request.QueryString["filename"];
            // Rejects any name with directory parts, so the file stays inside uploadPath.
            if (fileName != Path.GetFileName(fileName))
            {
                throw new HttpException(400, "filename must be a plain file name");
            }

            Directory.CreateDirectory(uploadPath);
            var filePath = Path.Combine(uploadPath, fileName);
            // File.Create overwrites an existing file of the same name.
            using (var file = File.Create(filePath))
            {
                context.Request.InputStream.CopyTo(file);
            }

            // Raised only after the using block has closed the fully written file.
            FileUploadCompleted?.Invoke(this, new FileUploadCompletedEventArgs { FileName = fileName, FilePath = filePath });
        }
    }
}
