/*
 * Finds the largest font, stepping down from a start size, at which a hidden form's label shows
 * the text within a given size. The form, label and current size are static and shared by every
 * call, and each call resets them before measuring.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TraceControlsLib
{
    public class FontSizer
    {
        static Label dummy;
        static frmFontSizer Sizer = new frmFontSizer();
        static float fontSize = 0;

        public static Font GetFont(Font original, string text, Size size, float startFontSize, float fontSizeStep)
        {
            // Two-character text is measured with a trailing zero, so "12" is sized as "120".
            if (text.Length == 2)
            {
                text += "0";
            }
            dummy = Sizer.lblDummy;
               
            
            bool IsSet = false;
            fontSize = startFontSize;     
              
            dummy.Font = new Font(original.FontFamily, fontSize, original.Style, GraphicsUnit.Pixel);
             
            dummy.Text = text;
            
            while (IsSet == false)
            {
                if (dummy.Width > size.Width || dummy.Height > size.Height)
                {
                    // Shrinking stops once the size is not above the step, so it never reaches
                    // zero: start 20, step 5 goes 20, 15, 10, 5 and keeps 5 even if still too big.
                    if (fontSize > fontSizeStep)
                    {
                        fontSize-=fontSizeStep;
                        dummy.Font = new Font(original.FontFamily, fontSize, original.Style, GraphicsUnit.Pixel);
                    }
                    else
                    {
                        IsSet = true;
                    }
                }
                else
                {
                    IsSet = true;
                }
            }

            return new Font(original.FontFamily, fontSize, original.Style, GraphicsUnit.Pixel);
        }
    }
}
