// Stand-in for the payment gateway (payments.example): a billing stand-in that refuses every payment unless a test has set AnswerPaid.
using System;
using System.Collections.Generic;
using System.Net;

namespace StandIn.Services
{
    /// <summary>
    /// The gateway's payment page answers with a redirect to the receipt URL (GlobalVariables.PaymentGatewayUrl) carrying
    /// the order, "Success" and "paymentId": refused ("false", no payment id) unless AnswerPaid is set.
    /// </summary>
    public static class Gateway
    {
        /// <summary>Set only by a test's own call: payments are then answered paid.</summary>
        public static bool AnswerPaid;

        static readonly HashSet<string> accepted = new HashSet<string>();
        static int lastPaymentId = 880000;

        /// <summary>True for a payment id the gateway answered paid.</summary>
        public static bool Accepted(string paymentId)
        {
            lock (accepted)
                return paymentId != null && accepted.Contains(paymentId);
        }

        /// <summary>csPayment.aspx?PG=...&amp;Amount=...&amp;OrderId=...: redirects to the receipt.</summary>
        public static Server.Page Payment(HttpListenerRequest request, string body)
        {
            string paymentId = "";
            if (AnswerPaid)
                lock (accepted)
                    accepted.Add(paymentId = "PAY" + ++lastPaymentId);
            var q = request.QueryString;
            return new Server.Page
            {
                Status = 302,
                Location = "http://payments.example/CSReceipt.aspx?OrderId=" + Uri.EscapeDataString(q["OrderId"] ?? "") + "&Amount=" + Uri.EscapeDataString(q["Amount"] ?? "")
                    + "&Success=" + (paymentId.Length > 0 ? "true" : "false") + "&paymentId=" + paymentId
            };
        }

        /// <summary>The receipt page the gateway returns to.</summary>
        public static Server.Page Receipt(HttpListenerRequest request, string body)
        {
            var q = request.QueryString;
            return new Server.Page
            {
                Body = "<html><body><h1>" + (q["Success"] == "true" ? "Payment accepted" : "Payment refused") + "</h1><p>Order " + WebUtility.HtmlEncode(q["OrderId"])
                    + ", amount " + WebUtility.HtmlEncode(q["Amount"]) + "</p></body></html>"
            };
        }
    }
}
