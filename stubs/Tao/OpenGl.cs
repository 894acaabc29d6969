// Stand-in for Tao.OpenGl (Gl, Glu): a plain stand-in for the OpenGL renderer, which is not
// rebuilt here. It holds the calls and constants that TraceControlsLib uses, with their
// signatures; the calls draw nothing, so the traces keep their data but show no lines. It keeps
// the one piece of state that the traces read back: which capabilities are enabled.
namespace Tao.OpenGl
{
    public static class Gl
    {
        public const int GL_POINTS = 0x0000, GL_LINES = 0x0001, GL_LINE_STRIP = 0x0003, GL_QUADS = 0x0007;
        public const int GL_ONE = 1, GL_SRC_ALPHA = 0x0302, GL_ONE_MINUS_SRC_ALPHA = 0x0303;
        public const int GL_COMPILE = 0x1300, GL_UNSIGNED_BYTE = 0x1401, GL_FLOAT = 0x1406;
        public const int GL_MODELVIEW = 0x1700, GL_PROJECTION = 0x1701;
        public const int GL_POINT_SMOOTH = 0x0B10, GL_LINE_SMOOTH = 0x0B20, GL_DEPTH_TEST = 0x0B71, GL_BLEND = 0x0BE2;
        public const int GL_POINT_SMOOTH_HINT = 0x0C51, GL_LINE_SMOOTH_HINT = 0x0C52, GL_FASTEST = 0x1101, GL_NICEST = 0x1102;
        public const int GL_TEXTURE_2D = 0x0DE1, GL_TEXTURE_MAG_FILTER = 0x2800, GL_TEXTURE_MIN_FILTER = 0x2801, GL_LINEAR = 0x2601;
        public const int GL_RGB8 = 0x8051, GL_BGR_EXT = 0x80E0, GL_VERTEX_ARRAY = 0x8074, GL_COLOR_ARRAY = 0x8076;
        public const int GL_DEPTH_BUFFER_BIT = 0x0100, GL_ACCUM_BUFFER_BIT = 0x0200, GL_STENCIL_BUFFER_BIT = 0x0400, GL_COLOR_BUFFER_BIT = 0x4000;
        public const int GL_ALL_ATTRIB_BITS = unchecked((int)0xFFFFFFFF);

        static int lists = 1;
        static readonly System.Collections.Generic.HashSet<int> enabled = new System.Collections.Generic.HashSet<int>();

        public static void glBegin(int mode) { }
        public static void glEnd() { }
        public static void glVertex2f(float x, float y) { }
        public static void glVertex2i(int x, int y) { }
        public static void glColor4f(float r, float g, float b, float a) { }
        public static void glTexCoord2f(float s, float t) { }
        public static void glLineWidth(float width) { }
        public static void glPointSize(float size) { }
        public static void glLoadIdentity() { }
        public static void glMatrixMode(int mode) { }
        public static void glPushMatrix() { }
        public static void glPopMatrix() { }
        public static void glPushAttrib(int mask) { }
        public static void glPopAttrib() { }
        public static void glTranslatef(float x, float y, float z) { }
        public static void glTranslated(double x, double y, double z) { }
        public static void glOrtho(double left, double right, double bottom, double top, double zNear, double zFar) { }
        public static void glViewport(int x, int y, int width, int height) { }
        public static void glEnable(int cap) { enabled.Add(cap); }
        public static void glDisable(int cap) { enabled.Remove(cap); }
        public static void glEnableClientState(int array) { }
        public static void glDisableClientState(int array) { }
        public static void glVertexPointer(int size, int type, int stride, object pointer) { }
        public static void glColorPointer(int size, int type, int stride, object pointer) { }
        public static void glDrawArrays(int mode, int first, int count) { }
        public static void glClear(int mask) { }
        public static void glClearColor(float r, float g, float b, float a) { }
        public static void glClearDepth(double depth) { }
        public static void glBlendFunc(int sfactor, int dfactor) { }
        public static void glHint(int target, int mode) { }
        /// <summary>
        /// Answers only whether pname was enabled, and writes one value; for other queries, such as
        /// GL_VIEWPORT, OpenGL writes their own values.
        /// </summary>
        public static void glGetIntegerv(int pname, int[] parameters) { parameters[0] = enabled.Contains(pname) ? 1 : 0; }
        public static void glGenTextures(int n, int[] textures) { }
        public static void glBindTexture(int target, int texture) { }
        public static void glTexParameteri(int target, int pname, int param) { }
        public static void glTexImage2D(int target, int level, int internalformat, int width, int height, int border, int format, int type, object pixels) { }
        /// <summary>
        /// A range of 0 still returns a name here; OpenGL returns 0 for it.
        /// </summary>
        public static int glGenLists(int range) { int first = lists; lists += range; return first; }
        public static void glNewList(int list, int mode) { }
        public static void glEndList() { }
        public static void glDeleteLists(int list, int range) { }
        public static void glListBase(int listBase) { }
        public static void glCallLists(int n, int type, object lists) { }
    }

    public static class Glu
    {
        public static void gluOrtho2D(double left, double right, double bottom, double top) { }
    }
}
