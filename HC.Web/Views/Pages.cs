/*
 * These are hand-written precompiled Razor pages, found by the view engine through their
 * PageVirtualPath attribute. The layout writes the title, heading and crumb list around the body
 * of the page that uses it. The message list page renders its model as a WebGrid table.
 */
using System.Collections.Generic;
using System.Web.Helpers;
using System.Web.Mvc;
using System.Web.WebPages;
using HC.Web.Models.Messages;
using HC.Web.Models.Shared;

namespace ASP
{
    [PageVirtualPath("~/Views/Shared/_Layout.cshtml")]
    public class LayoutPage : WebViewPage<TemplateModel>
    {
        public override void Execute()
        {
            WriteLiteral("<!DOCTYPE html>\n<html><head><title>");
            // Write HTML-encodes the value, while WriteLiteral emits its markup unchanged.
            Write(Model.Title);
            WriteLiteral("</title></head><body>\n<h1>");
            Write(Model.Title);
            WriteLiteral("</h1>\n<ul>\n");
            foreach (var crumb in Model.BredCrums)
            {
                WriteLiteral("<li>");
                Write(crumb);
                WriteLiteral("</li>\n");
            }
            WriteLiteral("</ul>\n");
            // RenderBody inserts the output of the page that chose this layout.
            Write(RenderBody());
            WriteLiteral("</body></html>\n");
        }
    }

    [PageVirtualPath("~/Views/MessageCenter/ListReceivedMessages.cshtml")]
    public class ListReceivedMessagesPage : WebViewPage<List<MessageModel>>
    {
        /// <summary>
        /// With no columns given, WebGrid builds one column for each public property of
        /// MessageModel.
        /// </summary>
        public override void Execute() => Write(new WebGrid(Model).GetHtml());
    }
}
