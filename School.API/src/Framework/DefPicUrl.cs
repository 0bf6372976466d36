/*
 * Turns a stored file path into a picture URL using the PicUrl and fsPath app settings.
 */
using System;
using System.Configuration;

namespace School.API.Framework
{
    public class DefPicUrl
    {
        public DefPicUrl()
        {
            
        }

        public string ReplaceDefUrl(string url)
        {
            var replaceUrl = url.Replace(@"\", "/");
            var replacePath = ConfigurationManager.AppSettings[@"PicUrl"].ToString();
            var replaceLocPath = ConfigurationManager.AppSettings[@"fsPath"].ToString();
            // Runs after the backslashes are swapped, so fsPath must use forward slashes to match;
            // for example, D:\img\a.jpg with fsPath D:/img and PicUrl /pics gives /pics/a.jpg.
            var returnUrl = replaceUrl.Replace(replaceLocPath, replacePath);
            return returnUrl;
        }
    }
}
