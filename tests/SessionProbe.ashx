<%@ WebHandler Language="C#" Class="SessionProbe" %>
// Test-only handler: writes back the session values that FileUploadHandler sets.
using System.Web;
using System.Web.SessionState;

public class SessionProbe : IHttpHandler, IRequiresSessionState
{
    public void ProcessRequest(HttpContext context)
    {
        foreach (var key in new[] { "filename_Ext", "FilePath", "filename", "Ext" })
        {
            context.Response.Write(key + "=" + context.Session[key] + "\n");
        }
    }

    public bool IsReusable
    {
        get
        {
            return false;
        }
    }
}
