// Stand-in for RazorGenerator.Mvc's PrecompiledMvcEngine: serves view classes by their PageVirtualPath.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web.Mvc;
using System.Web.WebPages;

namespace RazorGenerator.Mvc
{
    public class PrecompiledMvcEngine : VirtualPathProviderViewEngine, IVirtualPathFactory
    {
        readonly ILookup<string, Type> views;

        public PrecompiledMvcEngine(Assembly assembly)
        {
            views = assembly.GetTypes().ToLookup(t => t.GetCustomAttribute<PageVirtualPathAttribute>()?.VirtualPath, StringComparer.OrdinalIgnoreCase);
            // This stub searches only these two .cshtml locations, while RazorGenerator's engine
            // also sets Areas locations.
            ViewLocationFormats = PartialViewLocationFormats = MasterLocationFormats = new[] { "~/Views/{1}/{0}.cshtml", "~/Views/Shared/{0}.cshtml" };
        }

        public bool Exists(string virtualPath) => views.Contains(virtualPath);

        public object CreateInstance(string virtualPath) => Activator.CreateInstance(views[virtualPath].First());

        protected override bool FileExists(ControllerContext controllerContext, string virtualPath) => Exists(virtualPath);

        protected override IView CreatePartialView(ControllerContext controllerContext, string partialPath) => CreateView(controllerContext, partialPath, null);

        protected override IView CreateView(ControllerContext controllerContext, string viewPath, string masterPath)
        {
            var page = (WebViewPage)CreateInstance(viewPath);
            page.VirtualPath = viewPath;
            page.VirtualPathFactory = this;
            page.Layout = masterPath;
            return new View { Page = page };
        }

        class View : IView
        {
            public WebViewPage Page;

            public void Render(ViewContext viewContext, TextWriter writer)
            {
                Page.ViewContext = viewContext;
                Page.ViewData = viewContext.ViewData;
                Page.InitHelpers();
                // This stub passes no start page, so no _ViewStart runs, unlike RazorGenerator's
                // engine.
                Page.ExecutePageHierarchy(new WebPageContext(viewContext.HttpContext, null, null), writer, null);
            }
        }
    }
}
