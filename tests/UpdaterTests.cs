using System.Drawing;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ImageConverter.Properties;
using Xunit;

namespace ImageConverter.Tests
{
    public class UpdaterTests
    {
        /// <summary>
        /// Read by the server thread on each request, so changing it between checks changes the
        /// next answer.
        /// </summary>
        private string _list;

        private void Serve(HttpListener listener)
        {
            try
            {
                while (true)
                {
                    // Blocks until a request arrives; closing the listener makes this throw, and
                    // the catches below end the loop quietly.
                    HttpListenerContext context = listener.GetContext();
                    if (context.Request.HttpMethod != "HEAD")
                    {
                        byte[] data = Encoding.UTF8.GetBytes(_list);
                        context.Response.OutputStream.Write(data, 0, data.Length);
                    }
                    context.Response.Close();
                }
            }
            catch (HttpListenerException)
            {
            }
            catch (System.ObjectDisposedException)
            {
            }
        }

        private static string List(string tool, string version)
        {
            // Builds the list shape the updater reads: a tool element with an id attribute and a
            // version child.
            return "<xml><update><tool id=\"" + tool + "\"><version>" + version + "</version></tool></update></xml>";
        }

        [Fact]
        public void CheckForUpdatesReportsOnlyAHigherVersionOfThisTool()
        {
            // With no server listening yet, the check must return false rather than throw.
            Assert.False(Updater.CheckForUpdates(false));

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:8765/");
            listener.Start();
            new Thread(() => Serve(listener)) { IsBackground = true }.Start();
            try
            {
                _list = List("imageConverter", "1.1");
                Assert.True(Updater.CheckForUpdates(false));
                _list = List("imageConverter", "1.0");
                Assert.False(Updater.CheckForUpdates(false));
                _list = List("otherTool", "2.0");
                Assert.False(Updater.CheckForUpdates(false));
            }
            finally
            {
                listener.Close();
            }
        }

        [Fact]
        public void ShowMessagePutsUpOneTrayIconWithTheDeveloperIcon()
        {
            Updater.ShowMessage("Updates found.", "first");
            // The icon field is read back directly to check the tray state.
            NotifyIcon icon = Updater.icon;
            Assert.True(icon.Visible);
            Assert.Equal(Resources.developer_icon.Size, icon.Icon.Size);
            Assert.Equal("Updates found.", icon.BalloonTipTitle);
            Assert.Equal("first", icon.BalloonTipText);

            Updater.ShowMessage("Again", "second");
            // A second message reuses the same NotifyIcon and only replaces its balloon texts.
            Assert.Same(icon, Updater.icon);
            Assert.Equal("Again", icon.BalloonTipTitle);
            Assert.Equal("second", icon.BalloonTipText);

            // Disposed here, while the display is still open: Mono's finalizer at exit fails.
            icon.Dispose();
            // Reset so later tests start with no icon.
            Updater.icon = null;
        }

        [Fact]
        public void EveryImageAndIconOfTheResourcesLoads()
        {
            // The generated Resources class exposes its items as non-public static properties.
            PropertyInfo[] properties = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic);
            int images = 0;
            foreach (PropertyInfo property in properties)
            {
                if (property.PropertyType == typeof(Bitmap) || property.PropertyType == typeof(Icon))
                {
                    Assert.True(property.GetValue(null) != null, property.Name);
                    images++;
                }
            }
            // Pins the number of bitmaps and icons; adding or removing one means changing 23.
            Assert.Equal(23, images);
        }
    }
}
