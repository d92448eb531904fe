/*
 * Three MVC controllers return views. The plan page gets an empty model, and the key-value form
 * renders as a full view on GET and as a partial after POST. The message center page renders
 * through the _Layout master with a new TemplateModel, and its list partial is filled from an XML
 * file of messages in App_Data.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Xml;
using System.Xml.Serialization;
using HC.Web.Models.Messages;
using HC.Web.Models.Plan;
using HC.Web.Models.Shared;

namespace HC.Web.Controllers
{
    public class PlanController : Controller
    {
        public ActionResult PlanDetails() => View(new PlanModel());
    }

    public class VmController : Controller
    {
        public ActionResult AddKeyValuePair() => View();

        /// <summary>
        /// The POST renders the same AddKeyValuePair view, but as a partial without a layout.
        /// </summary>
        [HttpPost]
        public ActionResult CreateKeyValuePair() => PartialView("AddKeyValuePair");
    }

    public class MessageCenterController : Controller
    {
        public ActionResult ReceivedMessages() => View("ReceivedMessages", "_Layout", new TemplateModel());

        public ActionResult ListReceivedMessages()
        {
            // The file must deserialize as a list of MessageModel; deserialization completes
            // inside the using block, so the reader is already closed when the view renders.
            using (var reader = XmlReader.Create(Server.MapPath("~/App_Data/ReceivedMessages.xml")))
                return PartialView(new XmlSerializer(typeof(List<MessageModel>)).Deserialize(reader));
        }
    }
}
