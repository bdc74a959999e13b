// Stand-in for the Flash player's ActiveX control (AxShockwaveFlashObjects.AxShockwaveFlash), which
// can't be had here: there is no COM and no Flash player. It keeps the movie path that it was given
// and shows it as plain text; it plays nothing.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxShockwaveFlashObjects
{
    public class AxShockwaveFlash : Label, ISupportInitialize
    {
        public AxHost.State OcxState { get; set; }

        public int BackgroundColor { get; set; }

        public string Movie
        {
            get { return Text; }
            set { Text = value; }
        }

        public void LoadMovie(int layer, string url)
        {
            Movie = url;
        }

        public void Play()
        {
        }

        public void StopPlay()
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
