/*
 * Builds view_Main with ServerUrl pointed at a loopback address where no server is expected, then
 * checks which tabs, profile entries and brand image the form shows. It runs once with no staff
 * domain, expecting only the image tab, and once with StaffDomain set to the current user's
 * domain, expecting the PDF tab as well.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ReSZizer.Properties;
using Xunit;

namespace ReSZizer.Tests
{
    public class ViewTests
    {
        static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too; Single throws when the name matches no control or more
            // than one, which fails the test.
            return (T)form.Controls.Find(name, true).Single();
        }

        static string[] Profiles(Form form)
        {
            return Find<ComboBox>(form, "cmb_profiles").Items.Cast<string>().ToArray();
        }

        [Fact]
        public void Start_shows_the_images_tab_and_the_pdf_tab_for_staff_only()
        {
            Settings.Default["ServerUrl"] = "http://127.0.0.1:9/";
            try
            {
                using (view_Main form = new view_Main())
                {
                    TabControl tabs = Find<TabControl>(form, "tabControl1");
                    Assert.Equal(new[] { "tab_IMG" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Name));
                    Assert.Equal("Small (640 x 480)", Profiles(form)[0]);
                    // A brand image is expected even though no server is reachable.
                    Assert.NotNull(Find<PictureBox>(form, "pb_brandBox").Image);
                }

                // Matching the current user's domain makes the next form include the PDF tab.
                Settings.Default["StaffDomain"] = Environment.UserDomainName;
                using (view_Main form = new view_Main())
                {
                    TabControl tabs = Find<TabControl>(form, "tabControl1");
                    Assert.Equal(new[] { "tab_IMG", "tab_PDF" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Name));
                    // The form is shown before the PDF tab is selected, and the profile list is
                    // then expected to hold the PDF actions instead of image sizes.
                    form.Show();
                    tabs.SelectedIndex = 1;
                    Assert.Equal(new[] { "Compress PDF", "PDF to JPG" }, Profiles(form));
                }
            }
            finally
            {
                // Resets both settings so later tests start from the defaults.
                Settings.Default["ServerUrl"] = "http://localhost:8085/";
                Settings.Default["StaffDomain"] = "";
            }
        }
    }
}
