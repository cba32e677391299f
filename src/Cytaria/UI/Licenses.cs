/*
 * Exposes the licensed feature flags of a Cytaria.License.Manager as static properties and relays
 * its license change events through one static event. Until a manager is assigned, every flag
 * reads false. The flags can be turned into a comma-separated name list, parsed back from such a
 * list into FeatureType bits, or combined directly into FeatureType bits.
 */
using Cytaria.License;
using System;
using Cytaria.Contents;
using System.Linq;

namespace Cytaria.UI
{
    public static class Licenses
    {
        // LicenseManager
        static Cytaria.License.Manager manager;

        public static Cytaria.License.Manager Manager
        {
            get { return manager; }
            set
            {
                // Each assignment adds four handlers that re-raise the manager's alpha, XDCAM, P2
                // and Gf change events through OnLicenseChanged with the original sender and
                // arguments; MxfExport has no forwarded event here.
                manager = value;
                manager.XdcamFormatSupportLicenseChagned += (s, e) => OnLicenseChanged?.Invoke(s, e);
                manager.P2FormatSupportLicenseChagned += (s, e) => OnLicenseChanged?.Invoke(s, e);
                manager.ClipWithAlphaSupportLicenseChagned += (s, e) => OnLicenseChanged?.Invoke(s, e);
                manager.GfFormatSupportLicenseChagned += (s, e) => OnLicenseChanged?.Invoke(s, e);
            }
        }

        public static event EventHandler<Cytaria.License.Manager.LicenseEventArgs> OnLicenseChanged;

        //! Alpha.
        public static bool Alpha
        {
            // The null-conditional plus the null-coalescing operator turn a missing manager into
            // false, and the other flag getters follow the same pattern.
            get { return Manager?.ClipWithAlphaSupportLicensed ?? false; }
        }

        //! XDCAM.
        public static bool Xdcam
        {
            get { return Manager?.XdcamFormatSupportLicensed ?? false; }
        }

        //! P2.
        public static bool P2
        {
            get { return Manager?.P2FormatSupportLicensed ?? false; }
        }

        public static bool MxfExport
        {
            get { return Manager?.MxfExportSupportLicensed ?? false; }
        }

        public static bool Gf
        {
            get { return Manager?.GfFormatSupportLicensed ?? false; }
        }

        public static new string ToString()
        {
            // Each set flag appends its name and a comma; for Alpha and P2 the text is "Alpha,P2,"
            // and the trim leaves "Alpha,P2". MxfExport is not listed, and no flags gives "None".
            var str = "";
            if (Alpha)
                str += "Alpha,";
            if (Xdcam)
                str += "XDCAM,";
            if (P2)
                str += "P2,";
            if (Gf)
                str += "Gf,";
            if (str == "")
                str += "None";
            str = str.Trim(',');

            return str;
        }
        /// <summary>
        /// 지원되는 포맷.
        /// </summary>
        /// <param name="s">Alpha,XDCAM,P2,Gf,MxfExport</param>
        public static bool TryParse(string s, out FeatureType result)
        {
            result = 0;
            try
            {
                // Tokens must match exactly, including case and without surrounding spaces, so
                // "Alpha, P2" sets only Alpha; unknown tokens such as "None" add nothing.
                var arr = s.Split(',');
                if (arr.Contains("Alpha"))
                    result |= FeatureType.Alpha;
                if (arr.Contains("XDCAM"))
                    result |= FeatureType.Xdcam;
                if (arr.Contains("P2"))
                    result |= FeatureType.P2;
                if (arr.Contains("Gf"))
                    result |= FeatureType.Gf;
                if (arr.Contains("MxfExport"))
                    result |= FeatureType.MxfExport;

                // The result is true whenever splitting succeeds, even when no token matched and
                // the result is 0.
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static FeatureType Parse(string s)
        {
            FeatureType result;
            if (!TryParse(s, out result))
                return 0;
            return result;
        }

        public static FeatureType FeatureType
        {
            get
            {
                // Unlike ToString, this property includes MxfExport, so the bits can carry more
                // than the text form.
                FeatureType result = 0;
                if (Alpha)
                    result |= FeatureType.Alpha;
                if (Xdcam)
                    result |= FeatureType.Xdcam;
                if (P2)
                    result |= FeatureType.P2;
                if (Gf)
                    result |= FeatureType.Gf;
                if (MxfExport)
                    result |= FeatureType.MxfExport;
                return result;
            }
        }
    }
}
