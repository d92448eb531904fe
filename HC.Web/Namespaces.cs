namespace HC.Js { }
namespace HC.Web.Views { }
namespace HC.Web.Models
{
    namespace AddOns { } namespace Cities { } namespace Common { } namespace Resource { } namespace Tags { } namespace Attachments { }
    namespace CreditCards { } namespace Notifications { } namespace ResourceBooking { } namespace Teams { } namespace UserActivities { }
    namespace Wizard { } namespace Users { }
}
