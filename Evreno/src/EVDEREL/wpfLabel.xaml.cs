/*
 * A label control whose public members change the look of an inner text block, its label
 * background and a viewbox, from any thread. Every setter first checks whether the calling thread
 * owns the element's dispatcher. If it does, the setter changes the element directly. If not, it
 * queues itself on that dispatcher with BeginInvoke, using a delegate type that matches its own
 * signature, and returns before the change is applied. GetLabelContent instead uses the blocking
 * Invoke, so it can hand the text back to the caller.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;


namespace EVDEREL
{
    /// <summary>
    /// Interaction logic for wpfLabel.xaml
    /// </summary>
    public partial class wpfLabel : UserControl
    {
        /// <summary>
        /// Each delegate type matches the signature of one method below, so that method can pass
        /// itself and its arguments to the dispatcher and run again on the UI thread.
        /// </summary>
        protected delegate void DoubleValueDelegate(double value);
        protected delegate string StringValue();
        protected delegate void SolidColorBrushValue(SolidColorBrush value);
        protected delegate void IndividualPaddingDelegate(double left, double top, double right, double bottom);
        protected delegate void PaddingDelegate(Thickness value);
        protected delegate void IntValueDelegate(int value);
        protected delegate void LabelValue(string value);
        protected delegate void MyMethodInvoker();




        public double SetFontSize
        {
            get
            {
                return myTextBlock.FontSize;
            }
            set
            {
                // The new size is applied through the dispatcher-aware helper, so setting it from
                // a worker thread can return before the size changes.
                SetTextBlockFontSize(value);
            }
        }

        private void SetTextBlockFontSize(double mySize)
        {
            if (myTextBlock.Dispatcher.CheckAccess())
            {
                myTextBlock.FontSize = mySize;
            }
            else
            {
                // Queued asynchronously: the same method runs again on the UI thread, where
                // CheckAccess is true and the size is assigned.
                myTextBlock.Dispatcher.BeginInvoke(new DoubleValueDelegate(SetTextBlockFontSize), mySize);
            }
        }

        public void SetLabelContent(string value)
        {
            if (myTextBlock.Dispatcher.CheckAccess())
            {
                myTextBlock.Text = value;
            }
            else
            {


                // Calls queued with BeginInvoke at the same priority run in the order they were
                // queued, so repeated updates from one thread end with the last value shown.
                myTextBlock.Dispatcher.BeginInvoke(new LabelValue(SetLabelContent), value);
            }
        }

        public string GetLabelContent()
        {
            if (myTextBlock.Dispatcher.CheckAccess())
            {
                return myTextBlock.Text;
            }
            else
            {
                // Invoke blocks the calling thread until the UI thread has read the text, then
                // returns that result as an object, which is cast back to string.
                return (string)myTextBlock.Dispatcher.Invoke(new StringValue(GetLabelContent));
            }

        }



        public SolidColorBrush SetBackgroundColor
        {
            set
            {
                SetLabelBackground(value);
            }
        }

        private void SetLabelBackground(SolidColorBrush value)
        {
            if (myLabel.Dispatcher.CheckAccess())
            {
                myLabel.Background = value;
            }
            else
            {
                // This checks the dispatcher of the label, not the text block, because the
                // background belongs to the label.
                myLabel.Dispatcher.BeginInvoke(new SolidColorBrushValue(SetLabelBackground), value);
            }
        }

        public SolidColorBrush SetFontColor
        {
            set
            {
                SetMyFontColor(value);
            }
        }

        private void SetMyFontColor(SolidColorBrush value)
        {
            if (myTextBlock.Dispatcher.CheckAccess())
            {
                myTextBlock.Foreground = value;
            }
            else
            {
                myTextBlock.Dispatcher.BeginInvoke(new SolidColorBrushValue(SetMyFontColor), value);
            }
        }

        /// <summary>
        /// Maps 0 to Center, 1 to Left and 2 to Right. Any other value changes nothing.
        /// SetHorizontalAlignment uses a different order for the same property.
        /// </summary>
        public void SetAlignment(int caseType)
        {
            if (myTextBlock.Dispatcher.CheckAccess())
            {
                if (caseType == 0)
                {
                    myTextBlock.HorizontalAlignment = HorizontalAlignment.Center;
                }
                else if (caseType == 1)
                {
                    myTextBlock.HorizontalAlignment = HorizontalAlignment.Left;
                }
                else if (caseType == 2)
                {
                    myTextBlock.HorizontalAlignment = HorizontalAlignment.Right;
                }
            }
            else
            {
                myTextBlock.Dispatcher.BeginInvoke(new IntValueDelegate(SetAlignment), caseType);
            }
        }

        public void AddPadding(Thickness padding)
        {
            if (myTextBlock.Dispatcher.CheckAccess())
            {
                // Assigns the whole Thickness and replaces any earlier padding rather than adding
                // to it.
                myTextBlock.Padding = padding;
            }
            else
            {
                myTextBlock.Dispatcher.BeginInvoke(new PaddingDelegate(AddPadding), padding);
            }
        }

        public void AddIndividualPadding(double left, double top, double right, double bottom)
        {
            if (myTextBlock.Dispatcher.CheckAccess())
            {
                // Builds one Thickness from the four sides, for example (4, 0, 4, 0) for 4 units
                // on the left and right only.
                myTextBlock.Padding = new Thickness(left, top, right, bottom);
            }
            else
            {
                myTextBlock.Dispatcher.BeginInvoke(new IndividualPaddingDelegate(AddIndividualPadding), left, top, right, bottom);
            }
        }

        public void SetFontBold()
        {
            if (myTextBlock.Dispatcher.CheckAccess())
            {
                // Looks up the font by resource key, starting from this control and searching
                // upward. FindResource throws if no resource named customBoldFont is found.
                myTextBlock.FontFamily = (FontFamily)FindResource("customBoldFont");
            }
            else
            {
                myTextBlock.Dispatcher.BeginInvoke(new MyMethodInvoker(SetFontBold));
            }
        }

        public void SetVerticalAlignment(int caseNumber)
        {
            if (myTextBlock.Dispatcher.CheckAccess())
            {
                // Values outside 0 to 2 skip the switch, so the current vertical alignment stays
                // as it is.
                if (caseNumber < 3 && caseNumber >= 0)
                {
                    switch (caseNumber)
                    {
                        default: break;
                        case 0:
                            myTextBlock.VerticalAlignment = VerticalAlignment.Top;
                            break;
                        case 1:
                            myTextBlock.VerticalAlignment = VerticalAlignment.Center;
                            break;
                        case 2:
                            myTextBlock.VerticalAlignment = VerticalAlignment.Bottom;
                            break;
                    }
                }
            }
            else
            {
                myTextBlock.Dispatcher.BeginInvoke(new IntValueDelegate(SetVerticalAlignment), caseNumber);
            }
        }

        public void SetHorizontalAlignment(int caseNumber)
        {
            if (myTextBlock.Dispatcher.CheckAccess())
            {
                // Maps 0 to Left, 1 to Center and 2 to Right. Any other value leaves the alignment
                // unchanged.
                if (caseNumber < 3 && caseNumber >= 0)
                {
                    switch (caseNumber)
                    {
                        default: break;
                        case 0:
                            myTextBlock.HorizontalAlignment = HorizontalAlignment.Left;
                            break;
                        case 1:
                            myTextBlock.HorizontalAlignment = HorizontalAlignment.Center;
                            break;
                        case 2:
                            myTextBlock.HorizontalAlignment = HorizontalAlignment.Right;
                            break;

                    }
                }
            }
            else
            {
                myTextBlock.Dispatcher.BeginInvoke(new IntValueDelegate(SetHorizontalAlignment), caseNumber);
            }
        }

        public void RemoveAutoSize()
        {
            if (myViewBox.Dispatcher.CheckAccess())
            {
                myViewBox.StretchDirection = StretchDirection.Both;
                // Stretch.None shows the child at its natural size instead of scaling it to fill
                // the viewbox, and Left alignment pins the unscaled content to the left edge.
                myViewBox.Stretch = Stretch.None;
                myViewBox.HorizontalAlignment = HorizontalAlignment.Left;
            }
            else
            {
                myViewBox.Dispatcher.BeginInvoke(new MyMethodInvoker(RemoveAutoSize));
            }
        }

        public wpfLabel()
        {
            // This must run before any other member is used, because every method reaches the
            // named elements that InitializeComponent creates from the XAML.
            InitializeComponent();
        }
    }
}
