/*
 * Handles pen input on a handwriting surface and a signature area, and types chosen characters
 * into the active application. Presses, moves and releases on the handwriting surface append
 * screen coordinates to trackPoints and start recognizeTimer at the end of each stroke. The
 * signature handlers instead keep a bounding box in myInkJ coordinates. AddCandidate and
 * AddAssociation fill label pages by writing Text2 into the label chosen by the shared TileIndex,
 * so callers set Text2 before each call and reset TileIndex to 1 before a page. Association and
 * symbol pages are stepped through by counters that wrap to their first page, and TypeTileText and
 * the copy helpers send keystrokes with SendKeys.SendWait.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Automation;
using System.Windows.Threading;

namespace RALDAVIO
{
    public partial class MainWindow : Window
    {
       
        /// <summary>
        /// Only reads and writes the useCustomCursor field; setting it has no other effect here.
        /// </summary>
        public  Boolean UseCustomCursor
        {
            get { return useCustomCursor; }
            set { useCustomCursor = value; }
        }

        /// <summary>
        /// On every activation the current extended style is read back and WS_EX_NOACTIVATE is ORed
        /// in. Because it is an OR, repeated activations leave the style unchanged after the first.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            System.Windows.Interop.WindowInteropHelper wndHelper = new System.Windows.Interop.WindowInteropHelper(this);
            SetWindowLong(wndHelper.Handle, GWL_EXSTYLE, GetWindowLong(wndHelper.Handle, GWL_EXSTYLE) | WS_EX_NOACTIVATE);

        }

        /// <summary>
        /// WPF's DragMove works only while the left mouse button is down, so this handler belongs
        /// on a left-button-down event.
        /// </summary>
        public  void DragWindow(object sender, MouseButtonEventArgs args)
        {
             DragMove();

        }
        
        /// <summary>
        /// Appends one point as two ushort slots (x then y), advancing tkIndex by 2. Once tkIndex
        /// reaches 2020 * 4, further points are dropped without notice. Coordinates are stored as
        /// ushort, so only values 0 to 65535 keep their value.
        /// </summary>
        private void InsertTrackPoint(int x, int y)
        {
            if (tkIndex < 2020 * 4)
            {
                trackPoints[tkIndex++] = (ushort)x;
                trackPoints[tkIndex++] = (ushort)y;
            }
        }
        /// <summary>
        /// Appends the stroke's last point followed by the pair 0xFFFF, 0x0000. Its limit is 4
        /// slots above InsertTrackPoint's, so a stroke end can still be recorded after ordinary
        /// points have stopped being stored.
        /// </summary>
        private void InsertTrackEnd(int x, int y)
        {
            if (tkIndex < 2020 * 4 + 4)
            {
                trackPoints[tkIndex++] = (ushort)x;
                trackPoints[tkIndex++] = (ushort)y;
                trackPoints[tkIndex++] = 0xFFFF;
                trackPoints[tkIndex++] = 0x0000;
            }
        }
        /// <summary>
        /// Appends the pair 0xFFFF, 0xFFFF. Its limit is 12 slots above the point limit, so this
        /// marker still fits after points and a stroke end have been cut off.
        /// </summary>
        private void InsertWordEnd()
        {
            if (tkIndex < 2020 * 4 + 12)
            {
                trackPoints[tkIndex++] = 0xFFFF;
                trackPoints[tkIndex++] = 0xFFFF;
            }
        }


        private void Hand1_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // recognizeTimer runs only in the gap between one stroke's release and the next press.
            recognizeTimer.Stop();
            // Control.MousePosition gives screen pixels, not coordinates relative to the canvas,
            // so trackPoints hold screen positions for every stroke.
            System.Drawing.Point P1 = System.Windows.Forms.Control.MousePosition;
            InsertTrackPoint(P1.X, P1.Y);
            // PenState is 1 while the pen is down and 3 after the stroke ends. Moves are recorded only
            // while it is 1.
            PenState = 1;
            StrokeX = P1.X;
            StrokeY = P1.Y;
            // StrokeX and StrokeY are assigned just before each GrowStrokeBox call in these
            // handlers, so the current point is in place before the box is updated.
            GrowStrokeBox();
            // A Z index of 1000 draws myInkCanvas1 above any sibling in the same Panel that has a
            // lower Z index.
            Panel.SetZIndex(myInkCanvas1, 1000);
            myInkCanvas1.Margin = new Thickness(6, 6, 6, 6);
            TH96HW.Opacity = 0.6;
        }

        /// <summary>
        /// Every move while the pen is down adds two slots, so long or slow strokes use up
        /// trackPoints faster.
        /// </summary>
        public void Hand1__PreviewMouseMove(object sender, MouseEventArgs e)
        {
            System.Drawing.Point P1 = System.Windows.Forms.Control.MousePosition;
            if (PenState == 1)
            {
                InsertTrackPoint(P1.X, P1.Y);
                StrokeX = P1.X;
                StrokeY = P1.Y;
                GrowStrokeBox();
            }
        }

        private void Hand1_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // A release without a matching press on this surface records nothing, because PenState
            // is then not 1.
            if (PenState == 1)
            {
                System.Drawing.Point P1 = System.Windows.Forms.Control.MousePosition;
                InsertTrackEnd(P1.X, P1.Y);
                // The stroke end is written before the timer starts. A new press stops the timer,
                // so recognition runs only if no further stroke begins before it ticks.
                recognizeTimer.Start();
                PenState = 3;
                StrokeX = P1.X;
                StrokeY = P1.Y;
                GrowStrokeBox();
            }
        }

        /// <summary>
        /// These signature handlers take positions from e.GetPosition(myInkJ), so the box is in
        /// coordinates relative to myInkJ, unlike the screen coordinates of the handwriting
        /// handlers.
        /// </summary>
        private void Hand4_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            System.Drawing.Point P1 = System.Windows.Forms.Control.MousePosition;
            Point P2 = e.GetPosition(myInkJ);
            SignX = (int)P2.X;
            SignY = (int)P2.Y;
            // The box is seeded from the first point only while SignaturePenState is 0. Release sets SignaturePenState to 3,
            // so the box keeps growing across strokes until SignaturePenState goes back to 0.
            if (SignaturePenState == 0)
            {
                SignLeft = SignX;
                SignRight = SignX;
                SignTop = SignY;
                SignBottom = SignY;
            }
            // This call also runs for the first point. For example, a first press at (30,40) with
            // SignaturePenState at 0 sets every edge to 30 or 40, giving SignWidth and SignHeight
            // of 0.
            GrowSignatureBox();
            SignaturePenState = 1;
        }

        public void Hand4__PreviewMouseMove(object sender, MouseEventArgs e)
        {
            System.Drawing.Point P1 = System.Windows.Forms.Control.MousePosition;
          
            // Moves are tracked only between a press and its release on this element.
            if (SignaturePenState == 1)
            {   Point P2 = e.GetPosition(myInkJ);
                SignX = (int)P2.X;
                SignY = (int)P2.Y;
                GrowSignatureBox();
            }
           
        }

        private void Hand4_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (SignaturePenState == 1)
            {
                System.Drawing.Point P1 = System.Windows.Forms.Control.MousePosition;
                // The state changes before the final point is added, which is fine because
                // GrowSignatureBox does not look at SignaturePenState.
                SignaturePenState = 3;
                Point P2 = e.GetPosition(myInkJ);
                SignX = (int)P2.X;
                SignY = (int)P2.Y;
                GrowSignatureBox();
            }
        }
       
        /// <summary>
        /// A point changes the box only if it lies left of myInkJ's ActualWidth and above its
        /// ActualHeight. Only the right and bottom limits are checked, so a point left of or above
        /// the area still extends the box.
        /// </summary>
        private void GrowSignatureBox()
        {
            if (SignX < myInkJ.ActualWidth && SignY < myInkJ.ActualHeight)
            {
                if (SignX <= SignLeft)
                {
                    SignLeft = SignX;
                }
                if (SignY <= SignTop)
                {
                    SignTop = SignY;
                }
                if (SignX > SignRight)
                {
                    SignRight = SignX;
                }
                if (SignY > SignBottom)
                {
                    SignBottom = SignY;
                }

                // For example, points (10,20) and (50,5) give SignLeft=10, SignRight=50, SignTop=5, SignBottom=20, so
                // SignWidth=40 and SignHeight=15.
                SignWidth = SignRight - SignLeft;
                SignHeight = SignBottom - SignTop;
            }
           
        }
        /// <summary>
        /// Sends Text8 to the active application.
        /// </summary>
        private void TypeTileText()
        {
            if (ReplaceLastChar == 1)
            {
                // When ReplaceLastChar is 1, a backspace is sent before the text. ShowSymbolPage clears ReplaceLastChar.
                System.Windows.Forms.SendKeys.SendWait("{BACKSPACE}");
            }
            // SendKeys gives ~, %, ^ and + special meanings (Enter, Alt, Ctrl, Shift), so each is
            // wrapped in braces to be typed as the literal character. Any other text goes to
            // SendText.
            if (Text8 == "~" || Text8 == "%" || Text8 == "^" || Text8 == "+")
            {
                if (Text8 == "~") System.Windows.Forms.SendKeys.SendWait("{~}");
                if (Text8 == "%") System.Windows.Forms.SendKeys.SendWait("{%}");
                if (Text8 == "^") System.Windows.Forms.SendKeys.SendWait("{^}");
                if (Text8 == "+") System.Windows.Forms.SendKeys.SendWait("{+}");
            }
            else
            {
                SendText(Text8);

            }
        }
        /// <summary>
        /// Empty Text8 leaves the labels, associationChars and the page counter untouched.
        /// </summary>
        private void ShowAssociations()
        {
            
            // Both buffers start zero-filled, so the lookup receives exactly one character
            // followed by zeros.
            ushort[] Imgbuffer = new ushort[120];
            Array.Clear(Imgbuffer, 0, 120);
            ushort[] asscBuffer = new ushort[120];
            Array.Clear(asscBuffer, 0, 120);


            if (Text8 != "")
            {
                Text2 = Text8;
                char[] Buffer = Text2.ToCharArray();
                // Only the first character is copied, so for multi-character text only its first
                // character is looked up.
                Array.Copy(Buffer, Imgbuffer, 1);
                int retLen = 0;
                // HW11111HX is shown only when the lookup returns a nonzero value. The same 70 is
                // the number of entries later copied into associationChars.
                retLen = CRecognize.RecMdCharacterAssociate(recResId, Imgbuffer, asscBuffer, 70);
                if (retLen != 0)
                {
                    HW11111HX.Visibility = Visibility.Visible;

                }
                else
                {
                    HW11111HX.Visibility = Visibility.Hidden;
                }

                Array.Clear(associationChars, 0, 70);
                Array.Copy(asscBuffer, associationChars,70);
                // Resetting TileIndex to 1 makes the nine AddAssociation calls below fill
                // WHXlabel2 through WHXlabel10 in order.
                TileIndex = 1;
                Text2 = "";
                // The first nine suggestions are shown. A zero entry blanks its label. PageEnded ends
                // as 1 only when the ninth slot is empty.
                for (int i = 0; i < 9; i++)
                {
                    // A zero entry in the middle does not stop the loop, so nonzero entries after
                    // it are still shown.
                    Text2 = associationChars[i].ToString();
                    if (associationChars[i] == 0)
                    {
                        Text2 = "";
                        AddAssociation();
                        PageEnded = 1;
                    }
                    else
                    {
                        PageEnded = 0;
                        AddAssociation();
                    }




                }
                // The next ShowNextAssociationPage call shows entries 9 to 17. If the first page was already short,
                // it goes back to page 0.
                AssociationPage = 1;
                if (PageEnded == 1)
                {
                    AssociationPage = 0;
                    PageEnded = 0;

                }


            }

        }


        /// <summary>
        /// Callers set Text2 before each call and reset TileIndex to 1 before filling a new page. A
        /// TileIndex outside 1 to 10 changes no label but is still incremented.
        /// </summary>
        private void AddCandidate()
        {
           

            // Each call writes to WHlabel{TileIndex} for TileIndex from 1 to 10 and then advances TileIndex.
            switch (TileIndex)
            {
                case 10:
                    WHlabel10.Content = Text2;
                    break;
                case 1:
                    WHlabel1.Content = Text2;
                    break;
                case 2:
                    WHlabel2.Content = Text2;
                    break;
                case 3:
                    WHlabel3.Content = Text2;
                    break;
                case 4:
                    WHlabel4.Content = Text2;
                    break;
                case 5:
                    WHlabel5.Content = Text2;
                    break;
                case 6:
                    WHlabel6.Content = Text2;
                    break;
                case 7:
                    WHlabel7.Content = Text2;
                    break;
                case 8:
                    WHlabel8.Content = Text2;
                    break;
                case 9:
                    WHlabel9.Content = Text2;
                    break;

            }
            TileIndex = TileIndex + 1;
        }
        /// <summary>
        /// Shares TileIndex with AddCandidate, so an AddCandidate call between two AddAssociation
        /// calls shifts which label the next one fills.
        /// </summary>
        private void AddAssociation()
        {

            // Each call fills the label after the one TileIndex names (1 → WHXlabel2, 14 → WHXlabel15)
            // and then advances TileIndex, so repeated calls fill labels in order. Values outside 1 to
            // 14 only advance TileIndex.
            switch (TileIndex)
            {
                case 10:
                    WHXlabel11.Content = Text2;
                    break;
                case 1:
                    WHXlabel2.Content = Text2;
                    break;
                case 2:
                    WHXlabel3.Content = Text2;
                    break;
                case 3:
                    WHXlabel4.Content = Text2;
                    break;
                case 4:
                    WHXlabel5.Content = Text2;
                    break;
                case 5:
                    WHXlabel6.Content = Text2;
                    break;
                case 6:
                    WHXlabel7.Content = Text2;
                    break;
                case 7:
                    WHXlabel8.Content = Text2;
                    break;
                case 8:
                    WHXlabel9.Content = Text2;
                    break;
                case 9:
                    WHXlabel10.Content = Text2;
                    break;

                case 11:
                    WHXlabel12.Content = Text2;
                    break;
                case 12:
                    WHXlabel13.Content = Text2;
                    break;
                case 13:
                    WHXlabel14.Content = Text2;
                    break;
                case 14:
                    WHXlabel15.Content = Text2;
                    break;
            }
            TileIndex = TileIndex + 1;
        }

        private void ShowNextAssociationPage()
        {
            // Resetting TileIndex to 1 sends this page into WHXlabel2 through WHXlabel10, the same
            // labels ShowAssociations fills.
            TileIndex = 1;
            Text2 = "";
            int i = 0;
            i = 9 * AssociationPage;
            // Page AssociationPage holds associationChars[9*AssociationPage] through associationChars[9*AssociationPage+8]. For example, AssociationPage = 2 shows
            // entries 18 to 26. Pages wrap after page 4 (entries 36 to 44), so no index above 44
            // is read from the 70 copied.
            for (; i < 9+9*AssociationPage; i++)
            {
                Text2 = associationChars[i].ToString();
                // For example, on page 1 with entries 9 to 12 nonzero, labels show those four,
                // entries 13 to 17 blank their labels, and PageEnded finishes as 2.
                if (associationChars[i] == 0)
                {
                    Text2 = "";
                    AddAssociation();

                    if (AssociationPage == 0)
                    {
                        PageEnded = 1;
                    }
                    else
                    {
                        PageEnded = 2;
                    }
                }
                else
                {
                    PageEnded = 0;
                    AddAssociation();
                }
            }
            // The counter advances before the checks. For example, a full page 4 raises it to 5,
            // and the wrap below returns it to 0. PageEnded values 1 and 2 lead to the same reset
            // here.
            AssociationPage = AssociationPage + 1;
            // PageEnded reflects only the last slot on the page. If that slot is empty, the list has
            // run out and the next call starts again at page 0.
            if (PageEnded == 1 || PageEnded == 2)
            {
                AssociationPage = 0;
                PageEnded = 0;
            }
                if (AssociationPage == 5) AssociationPage = 0;
        }
        private void ShowNextSymbolPage()
        {
            
             // SymbolPage holds the page to show on the next call. If it starts at -1 or between 0 and 5,
             // only pages 0 to 4 reach ShowSymbolPage, and 5 wraps to 0.
             if (SymbolPage == -1)
                {
                    SymbolPage = 0;
                    ShowSymbolPage();
                    SymbolPage = SymbolPage + 1;
                }
                else
                {
                    // For example, starting from -1, successive calls show pages 0, 1, 2, 3 and 4.
                    // After page 4 SymbolPage is 5, so the next call resets it to 0 and shows page
                    // 0 again.
                    if (SymbolPage == 5)
                    SymbolPage = 0;
                    ShowSymbolPage();
                SymbolPage= SymbolPage + 1;
            }
           


        }

        /// <summary>
        /// Sets the heading labels, then fills WHlabel1 to WHlabel9 from the page chosen by
        /// SymbolPage. Pages 0 to 5 leave WHlabel10 unchanged, so it keeps whatever a candidate
        /// page put there. A SymbolPage outside 0 to 9 changes only the heading labels.
        /// </summary>
        private void ShowSymbolPage()
        {
            HW11127D.Content = " ▼";
            WHlabel11.Content = "符";
            WHlabel12.Content = "号";
            // Showing a symbol page clears ReplaceLastChar, so the next symbol typed is not preceded by a
            // backspace.
            ReplaceLastChar = 0;
            
            switch (SymbolPage)
            {
                case 0:
                    WHlabel1.Content = "。";
                    WHlabel2.Content = "，";
                    WHlabel3.Content = " ";
                    WHlabel4.Content = "：";
                    WHlabel5.Content = "；";
                    WHlabel6.Content = "？";
                    WHlabel7.Content = "！";
                    WHlabel8.Content = "、";
                    WHlabel9.Content = "√";
                   
                    break;
                case 1:
                    WHlabel1.Content = "“";
                    WHlabel2.Content = "”";
                    WHlabel3.Content = "(";
                    WHlabel4.Content = ")";
                    WHlabel5.Content = "[";
                    WHlabel6.Content = "]";
                    WHlabel7.Content = "'";
                    WHlabel8.Content = "\"";
                    WHlabel9.Content = "×";
                    break;
                case 2:
                    WHlabel1.Content = "{";
                    WHlabel2.Content = "}";
                    WHlabel3.Content = "\\";
                    WHlabel4.Content = "|";
                    WHlabel5.Content = "@";
                    WHlabel6.Content = "#";
                    WHlabel7.Content = "$";
                    WHlabel8.Content = "%";
                    WHlabel9.Content = "/";
                    break;
                case 3:
                    WHlabel1.Content = "^";
                    WHlabel2.Content = "&";
                    WHlabel3.Content = "*";
                    WHlabel4.Content = "-";
                    WHlabel5.Content = "+";
                    WHlabel6.Content = "=";
                    WHlabel7.Content = ",";
                    WHlabel8.Content = ".";
                    WHlabel9.Content = "±";
                    break;
                case 4:
                    WHlabel1.Content = "?";
                    WHlabel2.Content = "!";
                    WHlabel3.Content = ";";
                    WHlabel4.Content = ":";
                    WHlabel5.Content = "<";
                    WHlabel6.Content = ">";
                    WHlabel7.Content = "`";
                    WHlabel8.Content = "~";
                    WHlabel9.Content = "º";
                    break;
                case 5:
                    WHlabel1.Content = "，";
                    WHlabel2.Content = "。";
                    WHlabel3.Content = "、";
                    WHlabel4.Content = "：";
                    WHlabel5.Content = "？";
                    WHlabel6.Content = "！";
                    WHlabel7.Content = "；";
                    WHlabel8.Content = "";
                    WHlabel9.Content = "、";
                    break;
                // Pages 5 to 9 have no path from ShowNextSymbolPage and are shown only if
                // SymbolPage is set directly.
                case 6:
                    WHlabel1.Content = "，";
                    WHlabel2.Content = "。";
                    WHlabel3.Content = "、";
                    WHlabel4.Content = "：";
                    WHlabel5.Content = "？";
                    WHlabel6.Content = "！";
                    WHlabel7.Content = "；";
                    WHlabel8.Content = "";
                    WHlabel9.Content = ".";
                    WHlabel10.Content = "/";
                    WHlabel9.Content = "、";
                    break;
                case 7:
                    WHlabel1.Content = "，";
                    WHlabel2.Content = "。";
                    WHlabel3.Content = "、";
                    WHlabel4.Content = "：";
                    WHlabel5.Content = "？";
                    WHlabel6.Content = "！";
                    WHlabel7.Content = "；";
                    WHlabel8.Content = "";
                    WHlabel9.Content = ".";
                    WHlabel10.Content = "/";
                    break;
                case 8:
                    WHlabel1.Content = "，";
                    WHlabel2.Content = "。";
                    WHlabel3.Content = "、";
                    WHlabel4.Content = "：";
                    WHlabel5.Content = "？";
                    WHlabel6.Content = "！";
                    WHlabel7.Content = "；";
                    WHlabel8.Content = "";
                    WHlabel9.Content = ".";
                    WHlabel10.Content = "/";
                    break;
                case 9:
                    WHlabel1.Content = "，";
                    WHlabel2.Content = "。";
                    WHlabel3.Content = "、";
                    WHlabel4.Content = "：";
                    WHlabel5.Content = "？";
                    WHlabel6.Content = "！";
                    WHlabel7.Content = "；";
                    WHlabel8.Content = "";
                    WHlabel9.Content = ".";
                    WHlabel10.Content = "/";
                    break;

            }
            
        }

        /// <summary>
        /// ShowDialog blocks until the dialog closes and returns a nullable bool. ttt000 starts
        /// whenever the result is not true, which includes a null result.
        /// </summary>
        private void TTW()
        {
           

            D1 DC= new D1();
            if (DC.ShowDialog() == true)
            {
            }
            else
            {
                ttt000.Start();
            }
        }

        /// <summary>
        /// After the keys the caret is back where it started, but the clipboard now holds the
        /// character before the caret, replacing its earlier content.
        /// </summary>
        private void CopyCharBeforeCaret()
        {
            // Shift+Left selects the character before the caret, Ctrl+C copies it, and Right drops
            // the selection. SendWait returns only after the keys are processed, so clipboardTimer starts
            // afterwards.
            System.Windows.Forms.SendKeys.SendWait("+{LEFT}^{c}{RIGHT}");
            clipboardTimer.Start();

        }
        /// <summary>
        /// Types a literal tilde (braces keep SendKeys from reading it as Enter), selects it with
        /// Shift+Left and copies it. Unlike CopyCharBeforeCaret, it leaves the tilde selected and
        /// starts no timer.
        /// </summary>
        private void CopyTypedTilde()
        {

            System.Windows.Forms.SendKeys.SendWait("{~}+{LEFT}^{c}");


        }



    }
}
