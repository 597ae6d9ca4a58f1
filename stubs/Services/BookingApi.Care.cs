// Stand-in for the agency's booking service (BookingAPI): the customer care operations, FAQ and feedback e-mail.
using System;
using selteDor.LorraLor;

namespace StandIn.Services
{
    public partial class BookingApi
    {
        /// <summary>The agency's FAQs, as data/Faq.xml holds them now.</summary>
        public WSMobileFaq[] GetMobileFAQ()
        {
            if (!KnownAgency())
                throw new InvalidOperationException("Invalid agency.");
            return Load<WSMobileFaq[]>("Faq.xml");
        }

        /// <summary>Mails the message to the agency's own address (EmailId of its settings); StatusCode 2 is what the app reads as sent.</summary>
        public WSSendEmailResponse HoldBookingSendEmail(string emailType, string subject, string body)
        {
            if (!KnownAgency())
                return new WSSendEmailResponse { Status = new WSStatus { StatusCode = "03", Description = "Invalid agency." } };
            server.Mail(Load<WSMobileSetting>("MobileSetting.xml").EmailId, subject, body);
            return new WSSendEmailResponse { Status = new WSStatus { StatusCode = "02", Description = "E-mail sent." } };
        }
    }
}
