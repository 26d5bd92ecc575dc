/*
 * Checks two things in Form1: the name it gives a .NET build number, and the HTML report it writes
 * to \export.html. The report's device values come from SystemState, which reads SystemState_
 * environment variables, so the test sets those before building the form, shows it, reads the
 * page, then closes the form and expects the file gone.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MySysInfo.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void DotNetVersionNamesListedReleasesOnly() {
            Assert.Equal("2.0 SP2 RTM", Form1.dotNETVersion("2.0.7045.0"));
            Assert.Equal("", Form1.dotNETVersion("4.0.30319.42"));
        }

        [Fact]
        public void ReportPageHoldsDeviceStateUntilFormCloses() {
            // These variables are process-wide and stay set after the test, so other tests in the
            // same process see them.
            Environment.SetEnvironmentVariable("SystemState_OwnerName", "Mario <Rossi> & Co");
            Environment.SetEnvironmentVariable("SystemState_OwnerEmail", "");
            Environment.SetEnvironmentVariable("SystemState_CameraPresent", "True");
            Environment.SetEnvironmentVariable("SystemState_HeadsetPresent", "False");
            Form1 form = new Form1();
            form.Show();
            string page = File.ReadAllText(@"\export.html");
            // The owner name carries <, > and &, so the page must hold them escaped.
            Assert.Contains("<b>Owner Name:</b> Mario &lt;Rossi&gt; &amp; Co<br />", page);
            Assert.Contains("<b>Owner Mail:</b> <em>N/A</em><br />", page);
            Assert.Contains("<b>Camera:</b> <font color=\"#007F0E\">True</font><br />", page);
            Assert.Contains("<b>Headset:</b> <font color=\"#FF0000\">False</font><br />", page);
            Assert.Contains("<br />-- [Owner] --<br />", page);
            int width = Screen.PrimaryScreen.Bounds.Width;
            int height = Screen.PrimaryScreen.Bounds.Height;
            // Equal width and height gives Square.
            string orientation = width < height ? "Portrait" : width > height ? "Landscape" : "Square";
            Assert.Contains("<b>Orientation:</b> " + orientation + "<br />", page);
            form.Close();
            Assert.False(File.Exists(@"\export.html"));
        }
    }
}
