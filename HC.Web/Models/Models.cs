/*
 * Plain data classes: an empty plan model, the layout's title, crumb and button lists, and message
 * header fields that XmlSerializer fills by property name.
 */
using System;
using System.Collections.Generic;

namespace HC.Web.Models.Plan
{
    public class PlanModel { }
}

namespace HC.Web.Models.Shared
{
    public class TemplateModel
    {
        public string Title { get; set; }
        /// <summary>
        /// The layout loops over this list, so it must be set on any model rendered through
        /// _Layout.
        /// </summary>
        public List<string> BredCrums { get; set; }
        public List<string> Buttons { get; set; }
    }
}

namespace HC.Web.Models.Messages
{
    public class MessageModel
    {
        public string Sender { get; set; }
        public string Subject { get; set; }
        public DateTime DateReceived { get; set; }
    }
}
