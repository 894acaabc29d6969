/*
 * Provides an OpenGL control base that builds its rendering context and default 2D drawing state
 * when constructed. Subclasses draw through the virtual SetPlot, which doLoad runs before raising
 * the Loaded flag they can check.
 */
using System.Drawing;
using System.Windows.Forms;

using Tao.OpenGl;
using Tao.Platform.Windows;

namespace TraceControlsLib
{
    /// <summary>
    /// Fixed plot bounds of 0 to 100 on both axes with a Z of -1, held as static fields so no
    /// instance is needed.
    /// </summary>
    struct glLimit
    {
        static internal readonly float Ymax = 100;
        static internal readonly float Ymin = 0;
        static internal readonly float Xmax = 100;
        static internal readonly float Xmin = 0;
        static internal readonly float Z = -1;
        static internal readonly float FontScreenWidth = 640;
        static internal readonly float FontScreenHeight = 480;
    }


    class cGLbase : SimpleOpenGlControl
    {
        bool loaded;

        public cGLbase() : base()
        {
            // Contexts are created first because the GL calls in InitGLContext need a current
            // context.
            InitializeContexts();
            InitGLContext();

        }

        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.AutoCheckErrors = true;
            this.AutoFinish = true;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0)); 
            
            this.Name = "cGLbase";
            this.ResumeLayout(false);
        }

        internal void doLoad()
        {
            this.SetPlot();
            // Set after SetPlot, so Loaded still reads false while SetPlot runs.
            loaded = true;
        }

        protected bool Loaded 
        { 
            get { return loaded; }
        }
        
        protected virtual void SetPlot()
        {
            if(this.Visible)
            {
                this.MakeCurrent();
            }
        }

        protected virtual void InitGLContext()
        {
            Gl.glClear(Gl.GL_COLOR_BUFFER_BIT | Gl.GL_DEPTH_BUFFER_BIT | Gl.GL_STENCIL_BUFFER_BIT | Gl.GL_ACCUM_BUFFER_BIT);
            Gl.glMatrixMode(Gl.GL_MODELVIEW);
            Gl.glEnable(Gl.GL_LINE_SMOOTH);
            Gl.glEnable(Gl.GL_POINT_SMOOTH);
            Gl.glLoadIdentity();
            Gl.glPointSize(5);
            Gl.glClearColor(0.0f, 0.0f, 0.0f, 0.0f); // this OpenGL method is used to set the background color
            Gl.glBlendFunc(Gl.GL_SRC_ALPHA, Gl.GL_ONE_MINUS_SRC_ALPHA);
            Gl.glEnable(Gl.GL_BLEND);
            Gl.glClearDepth(1);


            // With depth testing off, later drawing covers earlier drawing, blended by source
            // alpha.
            Gl.glDisable(Gl.GL_DEPTH_TEST);

            Gl.glHint(Gl.GL_LINE_SMOOTH_HINT, Gl.GL_FASTEST);
            Gl.glHint(Gl.GL_POINT_SMOOTH_HINT, Gl.GL_FASTEST);
        }

        protected override void Dispose(bool disposing)
        {
            // The GL contexts are released before the base control is disposed.
            DestroyContexts();
            base.Dispose(disposing);
        }
    }
}
