<%@ WebHandler Language="C#" CodeBehind="FileUploadHandler.ashx.cs" Class="RALNEZO.SilverlightFileUpload.FileUploadHandler" %>
