/*
 * Looks up a string by key in the embedded resource set named HC.Web.Resources plus the page name.
 */
using System.Resources;
using System.Web.Mvc;

namespace HC.Web.Common
{
    public static class Localizer
    {
        public static string T(HtmlHelper html, string page, string key) => new ResourceManager("HC.Web.Resources." + page, typeof(Localizer).Assembly).GetString(key);
    }
}
