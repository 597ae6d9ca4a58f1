/*
 * Receives a page's HTML through a JavaScript bridge, slices it into the first six tag fragments
 * and copies the decision, transaction number and message into the shared GlobalVariables. The
 * markers it looks for depend on the hotel payment gateway setting read from GlobalVariables.
 * Nothing is written when the HTML yields six or fewer fragments.
 */
using System;
using System.Linq;
using Java.Net;
using Android.Graphics;
using System.Collections;
using Java.Interop;

namespace selteDor.Activities.Flight
{
    /// <summary>
    /// Derives from Java.Lang.Object so an instance can be handed to the Java side as a bridge
    /// object.
    /// </summary>
    class MyJavaScriptInterface : Java.Lang.Object
    {
        /// <summary>
        /// Export publishes the method to Java under the name processHTML so script code can call
        /// it.
        /// </summary>
        [Export]
        public void processHTML(string html)
        {
            // Splitting on the closing quote and bracket of a tag with StringSplitOptions.None
            // keeps empty pieces, so token positions stay aligned with tag order in the HTML.
            string[] tokens = html.Split(new string[] { "\">" }, StringSplitOptions.None);

            // Tokens 0 to 5 are indexed directly below, so more than five pieces are required;
            // otherwise the method returns without touching any global.
            if (tokens.Length > 5)
            {

                // Keys are fixed per position (token 0 is stored under "decision", token 1 under
                // "paymentID", and so on), whatever each token actually holds.
                Hashtable table = new Hashtable();


                // Each value is the text after "value" plus seven characters, up to the end of the
                // token; if "value" is absent the start is 6, and a token shorter than the start
                // throws.
                table.Add("decision", tokens[0].Substring(tokens[0].IndexOf("value") + 7));
                table.Add("paymentID", tokens[1].Substring(tokens[1].IndexOf("value") + 7));
                table.Add("abc", tokens[2].Substring(tokens[2].IndexOf("value") + 7));
                table.Add("paymentMsg", tokens[3].Substring(tokens[3].IndexOf("value") + 7));
                table.Add("pqr", tokens[4].Substring(tokens[4].IndexOf("value") + 7));
                table.Add("xyz", tokens[5].Substring(tokens[5].IndexOf("value") + 7));


                // Compared in upper case, so "migs" also takes the MIGS branch; any other gateway
                // takes the CYB branch.
                if (App_Code.GlobalVariables.ots.HotelPaymentGateway.ToUpper() != "MIGS")
                {
                    // payment CYB
                    #region For Payment CYB
                    if (tokens[0].Contains("decision")) { App_Code.GlobalVariables.Dec = (string)table["decision"]; }
                    else if (tokens[1].Contains("decision")) { App_Code.GlobalVariables.Dec = (string)table["paymentID"]; }
                    else if (tokens[2].Contains("decision")) { App_Code.GlobalVariables.Dec = (string)table["abc"]; }
                    else if (tokens[3].Contains("decision")) { App_Code.GlobalVariables.Dec = (string)table["paymentMsg"]; }
                    else if (tokens[4].Contains("decision")) { App_Code.GlobalVariables.Dec = (string)table["pqr"]; }
                    else if (tokens[5].Contains("decision")) { App_Code.GlobalVariables.Dec = (string)table["xyz"]; }

                    // In each chain the first token containing the marker wins, and that same
                    // token's stored value is assigned; if no token matches, the global keeps its
                    // earlier value.
                    if (tokens[0].Contains("transaction_id")) { App_Code.GlobalVariables.paymentID = (string)table["decision"]; }
                    else if (tokens[1].Contains("transaction_id")) { App_Code.GlobalVariables.paymentID = (string)table["paymentID"]; }
                    else if (tokens[2].Contains("transaction_id")) { App_Code.GlobalVariables.paymentID = (string)table["abc"]; }
                    else if (tokens[3].Contains("transaction_id")) { App_Code.GlobalVariables.paymentID = (string)table["paymentMsg"]; }
                    else if (tokens[4].Contains("transaction_id")) { App_Code.GlobalVariables.paymentID = (string)table["pqr"]; }
                    else if (tokens[5].Contains("transaction_id")) { App_Code.GlobalVariables.paymentID = (string)table["xyz"]; }

                    if (tokens[0].Contains("message")) { App_Code.GlobalVariables.paymentMsg = (string)table["decision"]; }
                    else if (tokens[1].Contains("message")) { App_Code.GlobalVariables.paymentMsg = (string)table["paymentID"]; }
                    else if (tokens[2].Contains("message")) { App_Code.GlobalVariables.paymentMsg = (string)table["abc"]; }
                    else if (tokens[3].Contains("message")) { App_Code.GlobalVariables.paymentMsg = (string)table["paymentMsg"]; }
                    else if (tokens[4].Contains("message")) { App_Code.GlobalVariables.paymentMsg = (string)table["pqr"]; }
                    else if (tokens[5].Contains("message")) { App_Code.GlobalVariables.paymentMsg = (string)table["xyz"]; }
                    #endregion
                }
                else
                {
                    // For Payment MIGS
                    #region for MIGS
                    if (tokens[0].Contains("Approved")) { App_Code.GlobalVariables.Dec = (string)table["decision"]; }
                    else if (tokens[1].Contains("Approved")) { App_Code.GlobalVariables.Dec = (string)table["paymentID"]; }
                    else if (tokens[2].Contains("Approved")) { App_Code.GlobalVariables.Dec = (string)table["abc"]; }
                    else if (tokens[3].Contains("Approved")) { App_Code.GlobalVariables.Dec = (string)table["paymentMsg"]; }
                    else if (tokens[4].Contains("Approved")) { App_Code.GlobalVariables.Dec = (string)table["pqr"]; }
                    else if (tokens[5].Contains("Approved")) { App_Code.GlobalVariables.Dec = (string)table["xyz"]; }

                    // This branch sets only Dec and paymentID; paymentMsg is left as it was.
                    if (tokens[0].Contains("vpc_TransactionNo")) { App_Code.GlobalVariables.paymentID = (string)table["decision"]; }
                    else if (tokens[1].Contains("vpc_TransactionNo")) { App_Code.GlobalVariables.paymentID = (string)table["paymentID"]; }
                    else if (tokens[2].Contains("vpc_TransactionNo")) { App_Code.GlobalVariables.paymentID = (string)table["abc"]; }
                    else if (tokens[3].Contains("vpc_TransactionNo")) { App_Code.GlobalVariables.paymentID = (string)table["paymentMsg"]; }
                    else if (tokens[4].Contains("vpc_TransactionNo")) { App_Code.GlobalVariables.paymentID = (string)table["pqr"]; }
                    else if (tokens[5].Contains("vpc_TransactionNo")) { App_Code.GlobalVariables.paymentID = (string)table["xyz"]; }
                    #endregion
                }

            }
        }
    }
}
