/*
 * Accepts an upload request, picks a target folder from the "path" query value or falls back to
 * ~/temp, and rejects any folder outside the site with HTTP 400. It then passes the request to
 * FileUploadProcess. When that process signals completion, the handler copies the file's name,
 * path, base name and extension into session state, which IRequiresSessionState makes available.
 */
using System.Web;
using System.Web.UI;

using System.Web.SessionState;

namespace RALNEZO.SilverlightFileUpload
{
    public class FileUploadHandler : IHttpHandler, IRequiresSessionState
    {
        /// <summary>
        /// Holds the current request so the completion handler, which receives no context of its
        /// own, can reach its session.
        /// </summary>
        private HttpContext _context;

        public void ProcessRequest(HttpContext context)
        {
            _context = context;
            var uploadPath = string.IsNullOrEmpty(_context.Request.QueryString["path"])
                                 ? context.Server.MapPath("~/temp")
                                 : context.Server.MapPath("~/" + _context.Request.QueryString["path"]);
            if (!(System.IO.Path.GetFullPath(uploadPath) + System.IO.Path.DirectorySeparatorChar).StartsWith(context.Request.PhysicalApplicationPath))
            {
                throw new HttpException(400, "path must name a folder inside the site");
            }

            var fileUpload = new FileUploadProcess();
            fileUpload.FileUploadCompleted += fileUpload_FileUploadCompleted;
            fileUpload.ProcessRequest(context, uploadPath);
        }

        public void fileUpload_FileUploadCompleted(object sender, FileUploadCompletedEventArgs args)
        {
            _context.Session["filename_Ext"] = args.FileName;
            _context.Session["FilePath"] = args.FilePath;
            // For "report.pdf" this stores "report" here and ".pdf" on the next line.
            _context.Session["filename"] = System.IO.Path.GetFileNameWithoutExtension(args.FileName);
            _context.Session["Ext"] = System.IO.Path.GetExtension(args.FileName);
        }

        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
