/*
 * Maps a code string to an Android drawable resource id through one exact-match switch, and falls
 * back to the addFlight drawable for any code that is not listed. The single method is static and
 * keeps no state, so it needs no setup and can be called from anywhere. Each case writes its id
 * into a local, which is returned once at the end.
 */
using Android.Content;
using Android.Views;
using com.alliance.calendar;

namespace selteDor
{
    /// <summary>
    /// Has no fields and is never instantiated here; it only holds the static lookup. A new code
    /// needs both a drawable whose Resource.Drawable field exists and a matching case below.
    /// </summary>
    class AirLineIcon
    {
        // airline icon list
        public static int GetAirLineIcon(string airLinecode)
        {
            // The zero start value never reaches the caller, because every case and the default
            // branch assign icon before breaking.
            int icon = 0;
            // Matching is ordinal and case-sensitive with no trimming, so "vn" or "VN " falls
            // through to the default. A null code also lands in the default rather than throwing,
            // because a C# string switch with no null label matches no case for null.
            switch (airLinecode)
            {
                // Each key is the same as the name of the drawable field it returns, for example
                // "VN" gives Resource.Drawable.VN. Case labels must be distinct, because a
                // repeated key does not compile.
                case "VN":
                    icon = Resource.Drawable.VN;
                    break;
                case "IR":
                    icon = Resource.Drawable.IR;
                    break;
                case "NZ":
                    icon = Resource.Drawable.NZ;
                    break;
                case "UX":
                    icon = Resource.Drawable.UX;
                    break;
                case "RO":
                    icon = Resource.Drawable.RO;
                    break;
                case "CY":
                    icon = Resource.Drawable.CY;
                    break;
                case "AB":
                    icon = Resource.Drawable.AB;
                    break;
                case "MI":
                    icon = Resource.Drawable.MI;
                    break;
                case "PS":
                    icon = Resource.Drawable.PS;
                    break;
                case "EI":
                    icon = Resource.Drawable.EI;
                    break;
                case "SK":
                    icon = Resource.Drawable.SK;
                    break;
                case "LO":
                    icon = Resource.Drawable.LO;
                    break;
                case "OU":
                    icon = Resource.Drawable.OU;
                    break;
                // A digit after the first letter is allowed in a C# identifier, so S2, G8 and G9
                // keep their plain field names, unlike codes that begin with a digit.
                case "S2":
                    icon = Resource.Drawable.S2;
                    break;
                case "OK":
                    icon = Resource.Drawable.OK;
                    break;
                case "AR":
                    icon = Resource.Drawable.AR;
                    break;
                case "LY":
                    icon = Resource.Drawable.LY;
                    break;
                case "KQ":
                    icon = Resource.Drawable.KQ;
                    break;
                case "IB":
                    icon = Resource.Drawable.IB;
                    break;
                case "RA":
                    icon = Resource.Drawable.RA;
                    break;
                case "SA":
                    icon = Resource.Drawable.SA;
                    break;
                // A C# identifier cannot begin with a digit, so the field name carries a leading
                // underscore while the string key stays "3K". 2B, 4Q, 8M and 9W follow the same
                // rule.
                case "3K":
                    icon = Resource.Drawable._3K;
                    break;
                case "2B":
                    icon = Resource.Drawable._2B;
                    break;
                case "4Q":
                    icon = Resource.Drawable._4Q;
                    break;
                case "8M":
                    icon = Resource.Drawable._8M;
                    break;
                case "GA":
                    icon = Resource.Drawable.GA;
                    break;
                case "PG":
                    icon = Resource.Drawable.PG;
                    break;
                case "AY":
                    icon = Resource.Drawable.AY;
                    break;
                case "BG":
                    icon = Resource.Drawable.BG;
                    break;
                case "MK":
                    icon = Resource.Drawable.MK;
                    break;
                case "RJ":
                    icon = Resource.Drawable.RJ;
                    break;
                case "SN":
                    icon = Resource.Drawable.SN;
                    break;
                case "PR":
                    icon = Resource.Drawable.PR;
                    break;
                case "CZ":
                    icon = Resource.Drawable.CZ;
                    break;
                case "CI":
                    icon = Resource.Drawable.CI;
                    break;
                case "BR":
                    icon = Resource.Drawable.BR;
                    break;
                case "KE":
                    icon = Resource.Drawable.KE;
                    break;
                case "NH":
                    icon = Resource.Drawable.NH;
                    break;
                case "9W":
                    icon = Resource.Drawable._9W;
                    break;
                case "AA":
                    icon = Resource.Drawable.AA;
                    break;
                case "AC":
                    icon = Resource.Drawable.AC;
                    break;
                case "AF":
                    icon = Resource.Drawable.AF;
                    break;
                case "AI":
                    icon = Resource.Drawable.AI;
                    break;
                case "AT":
                    icon = Resource.Drawable.AT;
                    break;
                case "AZ":
                    icon = Resource.Drawable.AZ;
                    break;
                case "BA":
                    icon = Resource.Drawable.BA;
                    break;
                case "BD":
                    icon = Resource.Drawable.BD;
                    break;
                case "BI":
                    icon = Resource.Drawable.BI;
                    break;
                case "CA":
                    icon = Resource.Drawable.CA;
                    break;
                case "CO":
                    icon = Resource.Drawable.CO;
                    break;
                case "CX":
                    icon = Resource.Drawable.CX;
                    break;
                case "DL":
                    icon = Resource.Drawable.DL;
                    break;
                case "DN":
                    icon = Resource.Drawable.DN;
                    break;
                case "EK":
                    icon = Resource.Drawable.EK;
                    break;
                case "ET":
                    icon = Resource.Drawable.ET;
                    break;
                case "EY":
                    icon = Resource.Drawable.EY;
                    break;
                case "FM":
                    icon = Resource.Drawable.FM;
                    break;
                case "FZ":
                    icon = Resource.Drawable.FZ;
                    break;
                case "G8":
                    icon = Resource.Drawable.G8;
                    break;
                case "G9":
                    icon = Resource.Drawable.G9;
                    break;
                case "GF":
                    icon = Resource.Drawable.GF;
                    break;
                case "IC":
                    icon = Resource.Drawable.IC;
                    break;
                case "IT":
                    icon = Resource.Drawable.IT;
                    break;
                case "JL":
                    icon = Resource.Drawable.JL;
                    break;
                case "KA":
                    icon = Resource.Drawable.KA;
                    break;
                case "KL":
                    icon = Resource.Drawable.KL;
                    break;
                case "KU":
                    icon = Resource.Drawable.KU;
                    break;
                case "LH":
                    icon = Resource.Drawable.LH;
                    break;
                case "LX":
                    icon = Resource.Drawable.LX;
                    break;
                case "ME":
                    icon = Resource.Drawable.ME;
                    break;
                case "MH":
                    icon = Resource.Drawable.MH;
                    break;
                case "MS":
                    icon = Resource.Drawable.MS;
                    break;
                case "MU":
                    icon = Resource.Drawable.MU;
                    break;
                // This is the only key longer than two characters. Only the exact five-letter
                // string selects it; a prefix such as "MUL" falls to the default.
                case "MULTI":
                    icon = Resource.Drawable.MULTI;
                    break;
                case "NW":
                    icon = Resource.Drawable.NW;
                    break;
                case "OS":
                    icon = Resource.Drawable.OS;
                    break;
                case "OZ":
                    icon = Resource.Drawable.OZ;
                    break;
                case "QF":
                    icon = Resource.Drawable.QF;
                    break;
                case "QR":
                    icon = Resource.Drawable.QR;
                    break;
                case "SG":
                    icon = Resource.Drawable.SG;
                    break;
                case "SQ":
                    icon = Resource.Drawable.SQ;
                    break;
                case "SU":
                    icon = Resource.Drawable.SU;
                    break;
                case "SV":
                    icon = Resource.Drawable.SV;
                    break;
                case "TG":
                    icon = Resource.Drawable.TG;
                    break;
                case "TK":
                    icon = Resource.Drawable.TK;
                    break;
                case "UA":
                    icon = Resource.Drawable.UA;
                    break;
                case "UL":
                    icon = Resource.Drawable.UL;
                    break;
                case "VS":
                    icon = Resource.Drawable.VS;
                    break;
                case "WY":
                    icon = Resource.Drawable.WY;
                    break;
                case "XY":
                    icon = Resource.Drawable.XY;
                    break;
                // Unknown, empty and null codes all end here and get the addFlight drawable
                // instead of the initial 0. The result is therefore always a Resource.Drawable id,
                // and callers can set it without checking for a missing icon.
                default:
                    icon = Resource.Drawable.addFlight;
                    break;
            }
            // This is the single exit. For example, "3K" returns Resource.Drawable._3K and "ZZ"
            // returns Resource.Drawable.addFlight.
            return icon;
        }
    }
}
