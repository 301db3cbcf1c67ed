using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using ReSZizer.Controller;
using Xunit;

namespace ReSZizer.Tests
{
    public class ControllerTests
    {
        internal static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ReSZizer.Tests", Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }

        static string MakeImage(string dir, string name, int width, int height)
        {
            string path = Path.Combine(dir, name);
            using (Bitmap bitmap = new Bitmap(width, height))
            {
                bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            return path;
        }

        static Size SizeOf(string path)
        {
            using (Image image = Image.FromFile(path))
            {
                return image.Size;
            }
        }

        [Fact]
        public void Loading_keeps_the_images_of_folders_and_files_and_counts_them()
        {
            string dir = NewFolder();
            string a = MakeImage(dir, "a.png", 10, 10);
            string b = MakeImage(dir, "b.JPG", 10, 10);
            File.WriteAllText(Path.Combine(dir, "notes.txt"), "text");
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            MakeImage(Path.Combine(dir, "sub"), "deep.png", 10, 10);
            string loose = MakeImage(NewFolder(), "c.gif", 10, 10);

            controller_Main controller = new controller_Main { SelectedPage = "tab_IMG" };
            List<string> files = controller.SortFileList(new List<string> { dir, loose, Path.Combine(dir, "missing.png") });
            foreach (string file in files)
            {
                controller.setFilePathList(file);
            }

            Assert.Equal(new[] { a, b, loose }.OrderBy(f => f), files.OrderBy(f => f));
            Assert.Equal(3, controller.GetFilePathListCount());
            Assert.Equal(new[] { a, b, loose }.Sum(f => new FileInfo(f).Length), controller.PreJobSize);

            controller.ClearFileList();
            Assert.Equal(0, controller.GetFilePathListCount());
            Assert.Equal(0, controller.PreJobSize);
        }

        [Fact]
        public void Profiles_follow_the_page_and_set_the_job_box()
        {
            controller_Main controller = new controller_Main { SelectedPage = "tab_IMG" };
            Assert.Equal(new[] { "Small (640 x 480)", "Medium (1024 x 768)", "Large (1920 x 1080)", "Custom" }, controller.GetPresetList().Keys);
            controller.SelectedPage = "tab_PDF";
            Assert.Equal(new[] { "Compress PDF", "PDF to JPG" }, controller.GetPresetList().Keys);

            // Custom: [0] is the height, [1] the width; a 0 side sets no limit
            string dir = NewFolder();
            string wide = MakeImage(dir, "wide.png", 2000, 1000);
            controller = new controller_Main { SelectedPage = "tab_IMG", Overwrite = true };
            controller.CustomDimensions[0] = 0;
            controller.CustomDimensions[1] = 500;
            controller.SetJobDimensions("Custom");
            controller.ProcessFile(wide);
            Assert.Equal(new Size(500, 250), SizeOf(wide));

            controller.CustomDimensions[0] = 100;
            controller.CustomDimensions[1] = 0;
            controller.SetJobDimensions("Custom");
            controller.ProcessFile(wide);
            Assert.Equal(new Size(200, 100), SizeOf(wide));
        }

        [Fact]
        public void Resize_fits_the_profile_in_place_or_into_Resized()
        {
            string dir = NewFolder();
            string original = MakeImage(dir, "photo.png", 2000, 1000);
            controller_Main controller = new controller_Main { SelectedPage = "tab_IMG" };
            controller.SetJobDimensions("Medium (1024 x 768)");

            List<string> results = controller.ProcessFile(original);
            string copy = Path.Combine(dir, "Resized", "photo.png");
            Assert.Equal(new[] { copy }, results);
            Assert.Equal(new Size(1024, 512), SizeOf(copy));
            Assert.Equal(new Size(2000, 1000), SizeOf(original));

            controller.Overwrite = true;
            controller.ProcessFile(original);
            Assert.Equal(new Size(1024, 512), SizeOf(original));
        }

        [Fact]
        public void Resize_never_enlarges_and_a_bad_file_does_not_stop_the_next()
        {
            string dir = NewFolder();
            string bad = Path.Combine(dir, "broken.jpg");
            File.WriteAllText(bad, "not an image");
            string small = MakeImage(dir, "small.png", 300, 200);
            controller_Main controller = new controller_Main { SelectedPage = "tab_IMG", Overwrite = true };
            controller.SetJobDimensions("Large (1920 x 1080)");

            Assert.ThrowsAny<System.Exception>(() => controller.ProcessFile(bad));
            controller.ProcessFile(small);
            Assert.Equal(new Size(300, 200), SizeOf(small));
        }

        [Fact]
        public void Clear_empties_the_working_folder_and_keeps_it()
        {
            string image = MakeImage(NewFolder(), "a.png", 50, 50);
            controller_Main controller = new controller_Main { SelectedPage = "tab_IMG", Overwrite = true };
            controller.SetJobDimensions("Small (640 x 480)");
            controller.ProcessFile(image);
            string workDir = Path.Combine(Path.GetTempPath(), "ReSZizer");
            Assert.True(File.Exists(Path.Combine(workDir, "a.png")));

            controller.CleanupDirs(false);
            Assert.True(Directory.Exists(workDir));
            Assert.Empty(Directory.GetFiles(workDir));
        }
    }
}
