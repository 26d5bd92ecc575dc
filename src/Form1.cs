/*
 * Builds an HTML report of owner, system, screen, accessory and phone details at startup and shows
 * it in the form's embedded browser. On Load, ScriviHtml writes the report to the path held in the
 * shared field file, formatting each line through the two SistemaStringa overloads: section
 * headers, or labelled values. Form1_Load then points webBrowser1 at that same file, and
 * Form1_Closing deletes it. The file must be fully written and closed before navigation, which is
 * why ScriviHtml runs first.
 */
using System;
using System.Windows.Forms;
using Microsoft.WindowsMobile.Status;

namespace MySysInfo
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// One path shared by the writer, the browser navigation and the delete on close; changing
        /// it here moves all three together.
        /// </summary>
        string file = @"\export.html";
        
        /// <summary>
        /// Constructor.
        /// </summary>
        public Form1() {
            InitializeComponent();
        }

        /// <summary>
        /// Detects the current device orientation.
        /// </summary>
        /// <returns>Current device orientation.</returns>
        private string DetectOrientation() {
            // The three checks below are exclusive and cover every case, so the null start value
            // is always replaced.
            string orientation = null;
            int width = Screen.PrimaryScreen.Bounds.Width;
            int height = Screen.PrimaryScreen.Bounds.Height;

            // Example: a 240 by 320 screen gives width < height, so "Portrait"; after rotation to
            // 320 by 240 it gives "Landscape".
            if (width < height)
                orientation = "Portrait";
            if (width > height)
                orientation = "Landscape";
            if (width == height)
                orientation = "Square";

            return orientation;
        }

        /// <summary>
        /// Creates the HTML page for report generation.
        /// </summary>
        private void ScriviHtml() {
            // StreamWriter on an existing path overwrites it, so each launch starts a fresh
            // report.
            System.IO.TextWriter textFile = new System.IO.StreamWriter(file);
            textFile.WriteLine("<html><body>");
            textFile.WriteLine("<center>Example Author - MySysInfo 0.1.3</center>");
            textFile.WriteLine("<hr />");

            // Values are HTML-encoded by SistemaStringa, so owner fields containing "<" or "&"
            // keep their text.
            textFile.WriteLine(SistemaStringa("Report", DateTime.Now.ToString()));
            // The one-argument overload emits a section header rather than a labelled value.
            textFile.WriteLine(SistemaStringa("Owner"));
            textFile.WriteLine(SistemaStringa("Owner Name", SystemState.OwnerName));
            textFile.WriteLine(SistemaStringa("Owner Mail", SystemState.OwnerEmail));
            textFile.WriteLine(SistemaStringa("Owner Phone Number", SystemState.OwnerPhoneNumber));
            textFile.WriteLine(SistemaStringa("Owner Notes", SystemState.OwnerNotes));
            textFile.WriteLine(SistemaStringa("System"));
            textFile.WriteLine(SistemaStringa("OS Version", Environment.OSVersion.Version.ToString()));
            // Shows the raw version followed by its label in parentheses, for example "2.0.7045.0
            // (2.0 SP2 RTM)". For an unlisted version the parentheses are empty.
            textFile.WriteLine(SistemaStringa(".NET Version", Environment.Version.ToString() + " (" + dotNETVersion(Environment.Version.ToString()) + ")"));
            textFile.WriteLine(SistemaStringa("Screen"));
            textFile.WriteLine(SistemaStringa("Width", Screen.PrimaryScreen.Bounds.Width.ToString()));
            textFile.WriteLine(SistemaStringa("Height", Screen.PrimaryScreen.Bounds.Height.ToString()));
            textFile.WriteLine(SistemaStringa("Orientation", DetectOrientation()));
            // DisplayRotation is printed through its ToString, so the default branch of
            // SistemaStringa handles it.
            textFile.WriteLine(SistemaStringa("Angle", SystemState.DisplayRotation.ToString()));
            textFile.WriteLine(SistemaStringa("Optional"));
            textFile.WriteLine(SistemaStringa("Camera", SystemState.CameraPresent.ToString()));
            textFile.WriteLine(SistemaStringa("Car Kit", SystemState.CarKitPresent.ToString()));
            textFile.WriteLine(SistemaStringa("Cradle", SystemState.CradlePresent.ToString()));
            textFile.WriteLine(SistemaStringa("Headset", SystemState.HeadsetPresent.ToString()));
            textFile.WriteLine(SistemaStringa("Keyboard", SystemState.KeyboardPresent.ToString()));
            textFile.WriteLine(SistemaStringa("SpeakerPhone Active", SystemState.SpeakerPhoneActive.ToString()));
            textFile.WriteLine(SistemaStringa("Phone"));
            textFile.WriteLine(SistemaStringa("Phone Operator Name", SystemState.PhoneOperatorName));
            textFile.WriteLine("</body></html>");
            textFile.Close();
        }

        /// <summary>
        /// Output HTML formatter to String.
        /// </summary>
        /// <param name="titolo">Parameter title.</param>
        /// <param name="valore">Parameter value.</param>
        /// <returns>Formatted parameter with its value.</returns>
        private string SistemaStringa(string titolo, string valore) {
            // Null or empty values, such as unset owner fields, still produce a labelled line
            // showing N/A.
            if (valore == null || valore.Length == 0)
                return "<b>" + titolo + ":</b> <em>N/A</em><br />";
            else
                switch (valore) {
                    // bool.ToString yields exactly "True" or "False", and the case match is
                    // case-sensitive. Boolean readings are therefore coloured green for True and
                    // red for False.
                    case "True":
                        return "<b>" + titolo + ":</b> <font color=\"#007F0E\">" + valore + "</font><br />";
                    case "False":
                        return "<b>" + titolo + ":</b> <font color=\"#FF0000\">" + valore + "</font><br />";
                    default:
                        // Every other value goes through HtmlEncode before it is inserted.
                        return "<b>" + titolo + ":</b> " + System.Net.WebUtility.HtmlEncode(valore) + "<br />";
                } // end switch
        }

        /// <summary>
        /// Header format: a line break, then the title between "-- [" and "] --". Titles are the
        /// literal strings passed from ScriviHtml.
        /// </summary>
        private string SistemaStringa(string titolo) {
            return "<br />-- [" + titolo + "] --<br />";
        }

        private void Form1_Load(object sender, EventArgs e) {
            ScriviHtml();
            // GetFullPath turns the stored path into an absolute one, which the Uri constructor
            // needs for a local file.
            webBrowser1.Navigate(new Uri(System.IO.Path.GetFullPath(file)));
        }

        /// <summary>
        /// Maps a full four-part version string to a release label by exact string match. Any
        /// unlisted string falls to the default case, which returns "".
        /// </summary>
        public static string dotNETVersion(string versione) {
            switch (versione) {
                case "1.0.2268.0":
                    return "1.0 RTM";
                case "1.0.3111.0":
                    return "1.0 SP1";
                case "1.0.3226.0":
                    return "1.0 SP2 (Recalled)";
                case "1.0.3227.0":
                    return "1.0 SP2 Beta";
                case "1.0.3316.0":
                    return "1.0 SP2 RTM";
                case "1.0.4177.0":
                    return "1.0 SP3 Beta";
                case "1.0.4292.0":
                    return "1.0 SP3 RTM";
                case "2.0.4037.0":
                    return "2.0 May CTP";
                case "2.0.4135.0":
                    return "2.0 Beta 1 ";
                case "2.0.4317.0":
                    return "2.0 November CTP";
                case "2.0.4278.0":
                    return "2.0 December CTP";
                case "2.0.5056.0":
                    return "2.0 Beta 2";
                case "2.0.5238.0":
                    return "2.0 RTM";
                case "2.0.6103.0":
                    return "2.0 SP1 Beta";
                case "2.0.6129.0":
                    return "2.0 SP1 RTM";
                case "2.0.7045.0":
                    return "2.0 SP2 RTM";
                case "3.5.7066.0":
                    return "3.5 Beta 1";
                case "3.5.7121.0":
                    return "3.5 Beta 2";
                default:
                    return "";
            }
        }

        private void Form1_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
            // Removes the report when the form closes. The next Load writes it again.
            System.IO.File.Delete(file);
        }
    }
}
