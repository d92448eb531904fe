// Stand-ins for the namespaces Kendo.Mvc.UI and System.Web.Optimization, which the views import and do not use.
namespace Kendo.Mvc.UI { }
namespace System.Web.Optimization { }
