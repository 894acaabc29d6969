// Stand-in for Tao.Platform.Windows.SimpleOpenGlControl: a plain UserControl in place of the
// OpenGL window, with the members that TraceControlsLib uses; no GL context is made.
using System.Windows.Forms;

namespace Tao.Platform.Windows
{
    public class SimpleOpenGlControl : UserControl
    {
        public byte AccumBits { get; set; }
        public byte ColorBits { get; set; }
        public byte DepthBits { get; set; }
        public byte StencilBits { get; set; }
        public bool AutoCheckErrors { get; set; }
        public bool AutoFinish { get; set; }
        public bool AutoMakeCurrent { get; set; }
        public bool AutoSwapBuffers { get; set; }

        public void InitializeContexts() { }
        public void DestroyContexts() { }
        public void MakeCurrent() { }
        public void SwapBuffers() { }
    }
}
