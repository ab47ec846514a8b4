/*
 * Handles the mouse for a row of on-screen keys and sets up the look of one more key, PK11401.
 * Each key follows the same cycle: MouseEnter lights its overlay C, fades caption E and resizes
 * caption D; MouseLeave undoes that; a press shows a solid overlay; the release sends the key's
 * output. The shared fields link the keys. K0 is set to 1 on any press and 2 on any release, and
 * every MouseEnter reads it to pick a brush. ShiftState and CapsState choose the character on
 * release, after which ShiftState and ShiftKeyLit are cleared and ShowKeyCaptions runs. PHK11401
 * styles PK11401's parts A to E, wires the B11401 handlers and rescales them from the ZH factors.
 */
using System;
using System.IO;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows;
using System.Windows.Input;
namespace RALDAVIO
{
	 /// <summary>
	 /// Interaction logic for MainWindow.xaml
	 /// </summary>
    public partial class MainWindow : Window
    {
	   /// <summary>
	   /// This release handler is where B11306 takes effect, since the press only records K0 = 1
	   /// and shows the overlay. The order of steps is fixed: restyle the overlay, send the
	   /// character while ShiftState still holds its value, then clear the shared state.
	   /// </summary>
	   private void B11306_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
          // Stops are sorted by offset, so the colour fades from MintCream at 0.07 toward Black at
          // 1.2. At the circle's edge (offset 1) it is only (1 − 0.07) / (1.2 − 0.07) ≈ 0.82 of
          // the way to black, so pure black is never reached.
          RadialGradientBrush brush1 = new RadialGradientBrush();
                              brush1.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                              brush1.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
          // The overlay hides as soon as the button is released, even with the pointer still over
          // the key. It shows again only on the next MouseEnter or press.
          PK11306C.Opacity = 0;
          PK11306C.BorderThickness = new Thickness(1);
          PK11306C.CornerRadius = new CornerRadius(5);
          PK11306C.Background = brush1;
          
          // Together with the test below, this picks the case from the pair ShiftState and CapsState. When the
          // two values are equal (both 0 or both 1), the lower-case letter is sent. When exactly
          // one of them is 1, the upper-case letter is sent. If either value is outside 0 and 1,
          // neither test passes and nothing is sent. The two tests never both pass, so one release
          // sends at most one character.
          if(!(( ShiftState!=0 || CapsState!= 0 ) && (ShiftState!=1 || CapsState!=1)))
          { SendText("g"); }
         
          // This is the negated form of (ShiftState == 1 && CapsState == 0) || (ShiftState == 0 && CapsState == 1). For example,
          // ShiftState = 1 with CapsState = 0 sends "G", while ShiftState = 1 with CapsState = 1 falls to the lower-case branch
          // above.
          if(!(( ShiftState!=1 || CapsState!=0 ) && (ShiftState!=0 || CapsState!=1)))
          { SendText("G"); }
          
          // Resetting ShiftState to 0 makes its value last for a single key release, so the next key's
          // case depends on CapsState alone. K0 = 2 records the release for the MouseEnter handlers of
          // every key.
          K0 = 2;
          ShiftState = 0;
          // At every key release, the overlay and E element of PK11401 are put back to their
          // resting opacities, together with the ShiftState reset.
          PK11401C.Opacity = 0; PK11401E.Opacity = 1;
          // ShowKeyCaptions runs last, so it sees ShiftState and ShiftKeyLit after both have been
          // set to 0.
          ShiftKeyLit = 0; ShowKeyCaptions();
        }

        /// <summary>
        /// Hover sets overlay C to 0.6 and caption E to 0.3. MouseLeave sets them back to 0 and 1,
        /// so the two handlers have to stay in step.
        /// </summary>
        private void B11307_MouseEnter(object sender, MouseEventArgs e)
        {
          PK11307C.Opacity = 0.6;
          // Caption D gets the hover size ZH2·ZH3·ZH4, and MouseLeave gives it ZH2·ZH3·ZH5.
          // Math.Abs keeps the size positive when the product is negative, for example 2 × −3 × 2
          // = −12 becomes 12.
          PK11307D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
          PK11307E.Opacity = 0.3;
          
          // K0 is 1 from any key's press until the next release. A MouseEnter that arrives in that
          // window gives this key the pressed look too.
          if(K0== 1)
          {
           // A gradient with a single stop paints that one colour everywhere, so this is plain
           // black seen through the 0.6 opacity.
           RadialGradientBrush brush = new RadialGradientBrush();
                               brush.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
           PK11307C.Background = brush;
           PK11307C.BorderThickness = new Thickness(1);
           PK11307C.CornerRadius = new CornerRadius(5);
          }
          else if(K0== 2)
          {
           // After a release (K0 == 2), the overlay gets a gradient brush with no stops, which
           // paints nothing, so the pressed black does not return on hover. Any other K0 value
           // leaves the current background in place.
           RadialGradientBrush brush = new RadialGradientBrush();
           PK11307C.BorderThickness = new Thickness(1);
           PK11307C.CornerRadius = new CornerRadius(5);
           PK11307C.Background = brush;
          }
        }

        /// <summary>
        /// Leaving restores the resting look but does not touch K0, so the state from the last
        /// press or release carries over to the next key entered.
        /// </summary>
        private void B11307_MouseLeave(object sender, MouseEventArgs e)
        {
          PK11307C.Opacity = 0;
          PK11307D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
          PK11307E.Opacity = 1;
        }

        /// <summary>
        /// PreviewMouseLeftButtonDown tunnels, so this runs before any child of B11307 sees the
        /// press. It shows the pressed overlay and records K0 = 1, and nothing is sent until the
        /// release.
        /// </summary>
        private void B11307_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
          RadialGradientBrush brush = new RadialGradientBrush();
                              brush.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
          PK11307C.Opacity = 0.6;
          PK11307C.Background = brush;
          PK11307C.BorderThickness = new Thickness(1);
          PK11307C.CornerRadius = new CornerRadius(5);
          K0 = 1;
        }

        /// <summary>
        /// Same sequence as B11306's release, with h and H as the outputs.
        /// </summary>
        private void B11307_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
          RadialGradientBrush brush1 = new RadialGradientBrush();
                              brush1.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                              brush1.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
          PK11307C.Opacity = 0;
          PK11307C.BorderThickness = new Thickness(1);
          PK11307C.CornerRadius = new CornerRadius(5);
          PK11307C.Background = brush1;
          
          // ShiftState 0 with CapsState 0 sends "h". ShiftState 1 with CapsState 1 also sends "h",
          // because the two cancel.
          if(!(( ShiftState!=0 || CapsState!= 0 ) && (ShiftState!=1 || CapsState!=1)))
          { SendText("h"); }
         
          if(!(( ShiftState!=1 || CapsState!=0 ) && (ShiftState!=0 || CapsState!=1)))
          { SendText("H"); }
          
          // These resets must come after the SendText calls. Clearing ShiftState first would make
          // every letter follow CapsState alone.
          K0 = 2;
          ShiftState = 0;
          PK11401C.Opacity = 0; PK11401E.Opacity = 1;
          ShiftKeyLit = 0; ShowKeyCaptions();
        }

        /// <summary>
        /// Hover for B11308 works as for B11307: overlay and caption E swap opacities, caption D
        /// changes size, and K0 chooses the overlay brush.
        /// </summary>
        private void B11308_MouseEnter(object sender, MouseEventArgs e)
        {
          PK11308C.Opacity = 0.6;
          PK11308D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
          PK11308E.Opacity = 0.3;
          
          if(K0== 1)
          {
           RadialGradientBrush brush = new RadialGradientBrush();
                               brush.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
           PK11308C.Background = brush;
           PK11308C.BorderThickness = new Thickness(1);
           PK11308C.CornerRadius = new CornerRadius(5);
          }
          else if(K0== 2)
          {
           RadialGradientBrush brush = new RadialGradientBrush();
           PK11308C.BorderThickness = new Thickness(1);
           PK11308C.CornerRadius = new CornerRadius(5);
           PK11308C.Background = brush;
          }
        }

        private void B11308_MouseLeave(object sender, MouseEventArgs e)
        {
          PK11308C.Opacity = 0;
          PK11308D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
          PK11308E.Opacity = 1;
        }

        /// <summary>
        /// The press sets K0 = 1 for the whole keyboard, not only for this key, and the next
        /// release of any key sets it to 2.
        /// </summary>
        private void B11308_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
          RadialGradientBrush brush = new RadialGradientBrush();
                              brush.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
          PK11308C.Opacity = 0.6;
          PK11308C.Background = brush;
          PK11308C.BorderThickness = new Thickness(1);
          PK11308C.CornerRadius = new CornerRadius(5);
          K0 = 1;
        }

        private void B11308_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
          RadialGradientBrush brush1 = new RadialGradientBrush();
                              brush1.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                              brush1.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
          PK11308C.Opacity = 0;
          PK11308C.BorderThickness = new Thickness(1);
          PK11308C.CornerRadius = new CornerRadius(5);
          PK11308C.Background = brush1;
          
          // Example: ShiftState 0 with CapsState 1 fails this test and passes the next one, so "J"
          // is sent.
          if(!((ShiftState!=0 || CapsState!= 0) && (ShiftState!=1 || CapsState!=1)))
          { SendText("j"); }
         
          if(!((ShiftState!=1 || CapsState!=0) && (ShiftState!=0 || CapsState!=1)))
          { SendText("J"); }
          
          K0 = 2;
          // Without this reset, one Shift would stay in force for every later letter.
          ShiftState = 0;
          PK11401C.Opacity = 0; PK11401E.Opacity = 1;
          ShiftKeyLit = 0; ShowKeyCaptions();
        }

        private void B11309_MouseEnter(object sender, MouseEventArgs e)
        {
          PK11309C.Opacity = 0.6;
          PK11309D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
          PK11309E.Opacity = 0.3;
          
          // The same K0 test as on the other keys; K0 stays 1 only while some key is held down.
          if(K0== 1)
          {
           RadialGradientBrush brush = new RadialGradientBrush();
                               brush.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
           PK11309C.Background = brush;
           PK11309C.BorderThickness = new Thickness(1);
           PK11309C.CornerRadius = new CornerRadius(5);
          }
          else if(K0== 2)
          {
           RadialGradientBrush brush = new RadialGradientBrush();
           PK11309C.BorderThickness = new Thickness(1);
           PK11309C.CornerRadius = new CornerRadius(5);
           PK11309C.Background = brush;
          }
        }

        private void B11309_MouseLeave(object sender, MouseEventArgs e)
        {
          PK11309C.Opacity = 0;
          PK11309D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
          PK11309E.Opacity = 1;
        }

        private void B11309_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
          RadialGradientBrush brush = new RadialGradientBrush();
                              brush.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
          PK11309C.Opacity = 0.6;
          PK11309C.Background = brush;
          PK11309C.BorderThickness = new Thickness(1);
          PK11309C.CornerRadius = new CornerRadius(5);
          K0 = 1;
        }

        private void B11309_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
          RadialGradientBrush brush1 = new RadialGradientBrush();
                              brush1.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                              brush1.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
          PK11309C.Opacity = 0;
          PK11309C.BorderThickness = new Thickness(1);
          PK11309C.CornerRadius = new CornerRadius(5);
          PK11309C.Background = brush1;
          
          // With CapsState 1 and ShiftState 1, neither upper-case condition holds and "k" is sent.
          if(!((ShiftState!=0 || CapsState!= 0) && (ShiftState!=1 || CapsState!=1)))
          { SendText("k"); }
         
          if(!((ShiftState!=1 || CapsState!=0) && (ShiftState!=0 || CapsState!=1)))
          { SendText("K"); }
          
          // The state is reset the same way on every key, whatever it sent.
          K0 = 2;
          ShiftState = 0;
          PK11401C.Opacity = 0; PK11401E.Opacity = 1;
          ShiftKeyLit = 0; ShowKeyCaptions();
        }

        private void B11310_MouseEnter(object sender, MouseEventArgs e)
        {
          PK11310C.Opacity = 0.6;
          PK11310D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
          PK11310E.Opacity = 0.3;
          
          if(K0== 1)
          {
           RadialGradientBrush brush = new RadialGradientBrush();
                               brush.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
           PK11310C.Background = brush;
           PK11310C.BorderThickness = new Thickness(1);
           PK11310C.CornerRadius = new CornerRadius(5);
          }
          else if(K0== 2)
          {
           RadialGradientBrush brush = new RadialGradientBrush();
           PK11310C.BorderThickness = new Thickness(1);
           PK11310C.CornerRadius = new CornerRadius(5);
           PK11310C.Background = brush;
          }
        }

        private void B11310_MouseLeave(object sender, MouseEventArgs e)
        {
          PK11310C.Opacity = 0;
          PK11310D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
          PK11310E.Opacity = 1;
        }

        private void B11310_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
          RadialGradientBrush brush = new RadialGradientBrush();
                              brush.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
          PK11310C.Opacity = 0.6;
          PK11310C.Background = brush;
          PK11310C.BorderThickness = new Thickness(1);
          PK11310C.CornerRadius = new CornerRadius(5);
          K0 = 1;
        }

        private void B11310_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
          RadialGradientBrush brush1 = new RadialGradientBrush();
                              brush1.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                              brush1.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
          PK11310C.Opacity = 0;
          PK11310C.BorderThickness = new Thickness(1);
          PK11310C.CornerRadius = new CornerRadius(5);
          PK11310C.Background = brush1;
          
          // If ShiftState holds any value other than 0 or 1, both tests fail and nothing is sent,
          // but the state below is still cleared.
          if(!((ShiftState!=0 || CapsState!= 0) && (ShiftState!=1 || CapsState!=1)))
          { SendText("l"); }
         
          if(!((ShiftState!=1 || CapsState!=0) && (ShiftState!=0 || CapsState!=1)))
          { SendText("L"); }
          
          K0 = 2;
          ShiftState = 0;
          PK11401C.Opacity = 0; PK11401E.Opacity = 1;
          ShiftKeyLit = 0; ShowKeyCaptions();
        }

        private void B11311_MouseEnter(object sender, MouseEventArgs e)
        {
          PK11311C.Opacity = 0.6;
          PK11311D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
          PK11311E.Opacity = 0.3;
          
          if(K0== 1)
          {
           RadialGradientBrush brush = new RadialGradientBrush();
                               brush.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
           PK11311C.Background = brush;
           PK11311C.BorderThickness = new Thickness(1);
           PK11311C.CornerRadius = new CornerRadius(5);
          }
          else if(K0== 2)
          {
           RadialGradientBrush brush = new RadialGradientBrush();
           PK11311C.BorderThickness = new Thickness(1);
           PK11311C.CornerRadius = new CornerRadius(5);
           PK11311C.Background = brush;
          }
        }

        private void B11311_MouseLeave(object sender, MouseEventArgs e)
        {
          PK11311C.Opacity = 0;
          PK11311D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
          PK11311E.Opacity = 1;
        }

        private void B11311_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
          RadialGradientBrush brush = new RadialGradientBrush();
                              brush.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
          PK11311C.Opacity = 0.6;
          PK11311C.Background = brush;
          PK11311C.BorderThickness = new Thickness(1);
          PK11311C.CornerRadius = new CornerRadius(5);
          K0 = 1;
        }

        /// <summary>
        /// B11311 differs from the letter keys only in its output test, which reads ShiftState
        /// alone.
        /// </summary>
        private void B11311_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
          RadialGradientBrush brush1 = new RadialGradientBrush();
                              brush1.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                              brush1.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
          PK11311C.Opacity = 0;
          PK11311C.BorderThickness = new Thickness(1);
          PK11311C.CornerRadius = new CornerRadius(5);
          PK11311C.Background = brush1;
          
          // Punctuation keys read only ShiftState, so CapsState has no effect here. ShiftState = 0 sends ";", ShiftState = 1
          // sends ":", and any other value sends nothing.
          if(ShiftState==0){ SendText(";"); }    if(ShiftState==1){ SendText(":"); }
          
          K0 = 2;
          ShiftState = 0;
          PK11401C.Opacity = 0; PK11401E.Opacity = 1;
          ShiftKeyLit = 0; ShowKeyCaptions();
        }

        private void B11312_MouseEnter(object sender, MouseEventArgs e)
        {
          PK11312C.Opacity = 0.6;
          PK11312D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
          PK11312E.Opacity = 0.3;
          
          if(K0== 1)
          {
           RadialGradientBrush brush = new RadialGradientBrush();
                               brush.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
           PK11312C.Background = brush;
           PK11312C.BorderThickness = new Thickness(1);
           PK11312C.CornerRadius = new CornerRadius(5);
          }
          else if(K0== 2)
          {
           RadialGradientBrush brush = new RadialGradientBrush();
           PK11312C.BorderThickness = new Thickness(1);
           PK11312C.CornerRadius = new CornerRadius(5);
           PK11312C.Background = brush;
          }
        }

        private void B11312_MouseLeave(object sender, MouseEventArgs e)
        {
          PK11312C.Opacity = 0;
          PK11312D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
          PK11312E.Opacity = 1;
        }

        private void B11312_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
          RadialGradientBrush brush = new RadialGradientBrush();
                              brush.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
          PK11312C.Opacity = 0.6;
          PK11312C.Background = brush;
          PK11312C.BorderThickness = new Thickness(1);
          PK11312C.CornerRadius = new CornerRadius(5);
          K0 = 1;
        }

        private void B11312_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
          RadialGradientBrush brush1 = new RadialGradientBrush();
                              brush1.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                              brush1.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
          PK11312C.Opacity = 0;
          PK11312C.BorderThickness = new Thickness(1);
          PK11312C.CornerRadius = new CornerRadius(5);
          PK11312C.Background = brush1;
          
          // ShiftState 1 sends a double quote, written as the escaped "\"" literal. ShiftState 0
          // sends the apostrophe.
          if(ShiftState==0){ SendText("'"); }    if(ShiftState==1){ SendText("\""); }
          
          K0 = 2;
          ShiftState = 0;
          PK11401C.Opacity = 0; PK11401E.Opacity = 1;
          ShiftKeyLit = 0; ShowKeyCaptions();
        }

        private void B11313_MouseEnter(object sender, MouseEventArgs e)
        {
          PK11313C.Opacity = 0.6;
          // This key and B11314 add the factor ZH13 to both font sizes, the same factor PHK11401
          // uses for PK11401D's caption.
          PK11313D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3 * ZH4);
          PK11313E.Opacity = 0.3;
          
          if(K0== 1)
          {
           RadialGradientBrush brush = new RadialGradientBrush();
                               brush.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
           PK11313C.Background = brush;
           PK11313C.BorderThickness = new Thickness(1);
           PK11313C.CornerRadius = new CornerRadius(5);
          }
          else if(K0== 2)
          {
           RadialGradientBrush brush = new RadialGradientBrush();
           PK11313C.BorderThickness = new Thickness(1);
           PK11313C.CornerRadius = new CornerRadius(5);
           PK11313C.Background = brush;
          }
        }

        private void B11313_MouseLeave(object sender, MouseEventArgs e)
        {
          PK11313C.Opacity = 0;
          // The leave size keeps ZH13 and uses ZH5 in place of ZH4, matching the enter size above.
          PK11313D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3 * ZH5);
          PK11313E.Opacity = 1;
        }

        private void B11313_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
          RadialGradientBrush brush = new RadialGradientBrush();
                              brush.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
          PK11313C.Opacity = 0.6;
          PK11313C.Background = brush;
          PK11313C.BorderThickness = new Thickness(1);
          PK11313C.CornerRadius = new CornerRadius(5);
          K0 = 1;
        }

        /// <summary>
        /// B11313's release sends Enter through SendKeys instead of SendText. Its state reset
        /// matches the other keys.
        /// </summary>
        private void B11313_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
          RadialGradientBrush brush1 = new RadialGradientBrush();
                              brush1.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                              brush1.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
          PK11313C.Opacity = 0;
          PK11313C.BorderThickness = new Thickness(1);
          PK11313C.CornerRadius = new CornerRadius(5);
          PK11313C.Background = brush1;
          
          // Both branches send the same Enter; the tests only limit it to ShiftState values of 0 or 1.
          // SendWait returns only after the active application has processed the key.
          if(ShiftState==0){ System.Windows.Forms.SendKeys.SendWait("{ENTER}"); }    if(ShiftState==1){ System.Windows.Forms.SendKeys.SendWait("{ENTER}"); }
          
          K0 = 2;
          ShiftState = 0;
          PK11401C.Opacity = 0; PK11401E.Opacity = 1;
          ShiftKeyLit = 0; ShowKeyCaptions();
        }

        /// <summary>
        /// Unlike the other keys, hover here raises the overlay to 0.8 and never reads K0, so its
        /// background stays as the last press or release left it.
        /// </summary>
        private void B11314_MouseEnter(object sender, MouseEventArgs e)
        {
          PK11314C.Opacity = 0.8;
          PK11314D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3 * ZH4);
          PK11314E.Opacity = 0.3;
        }

        private void B11314_MouseLeave(object sender, MouseEventArgs e)
        {
          PK11314C.Opacity = 0;
          PK11314D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3 * ZH5);
          PK11314E.Opacity = 1;
        }

        /// <summary>
        /// The press matches the other keys, so K0 = 1 here also decides the brush other keys show
        /// on their next MouseEnter.
        /// </summary>
        private void B11314_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
          RadialGradientBrush brush = new RadialGradientBrush();
                              brush.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
          PK11314C.Opacity = 0.6;
          PK11314C.Background = brush;
          PK11314C.BorderThickness = new Thickness(1);
          PK11314C.CornerRadius = new CornerRadius(5);
          K0 = 1;
        }

        /// <summary>
        /// This release never sets PK11314C's opacity, so after a press the overlay stays at 0.6,
        /// now with the Orchid brush, until MouseLeave sets it to 0.
        /// </summary>
        private void B11314_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
          RadialGradientBrush brush1 = new RadialGradientBrush();
                              brush1.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                              // Orchid at the centre takes the place of the MintCream used on the
                              // other keys' release brush.
                              brush1.GradientStops.Add(new GradientStop(Colors.Orchid, 0.07));
          PK11314C.BorderThickness = new Thickness(1);
          PK11314C.CornerRadius = new CornerRadius(5);
          PK11314C.Background = brush1;
          
          // In SendKeys syntax "+" stands for Shift, so ShiftState 0 sends Shift+F10 to the active
          // window.
          if(ShiftState==0){ System.Windows.Forms.SendKeys.SendWait("+{F10}"); }
          // With ShiftState == 1, this key opens AVF.ini instead. A Process started with only FileName set
          // goes through the shell under .NET Framework, so the file opens in the program
          // associated with .ini files. Any failure, such as a missing file or no association, is
          // swallowed so that the state reset below still runs.
          if(ShiftState==1){ string folder; string file; System.Diagnostics.Process proc;
                    // MainModule.FileName is the full path of the running executable, and
                    // GetDirectoryName strips the file name. AVF.ini is therefore looked up beside
                    // the program, not in the working directory.
                    try{  folder = Path.GetDirectoryName( System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName);
                          file = folder + "//AVF.ini";
                          proc = new System.Diagnostics.Process();
                          proc.StartInfo.FileName = file;
                          // Dispose frees only this Process object; the program it started keeps
                          // running.
                          proc.Start(); proc.Dispose();
                    }
                    catch{}
          }
          
          // These resets run whether or not the file opened, because the catch above lets control
          // continue.
          K0 = 2;
          ShiftState = 0;
          PK11401C.Opacity = 0; PK11401E.Opacity = 1;
          ShiftKeyLit = 0; ShowKeyCaptions();
        }

        /// <summary>
        /// Styles PK11401's parts A to E. The styling and event wiring run only when H12 == 0. The
        /// sizing at the end runs on every call, so a later call after the ZH factors change
        /// rescales margins and fonts without rebuilding brushes or adding handlers.
        /// </summary>
        private void PHK11401() 
        {
        if(H12 == 0)
        {
         PK11401A.BorderThickness = new Thickness(1);
         PK11401A.CornerRadius = new CornerRadius(6);
         // StartPoint (0.5, 0) to EndPoint (0.5, 1), in relative units, gives a top-to-bottom
         // gradient. With WhiteSmoke at 0.05 and Black at 1.55, the bottom edge is only (1 − 0.05)
         // / (1.55 − 0.05) ≈ 0.63 of the way to black.
         Brush K11401A = new LinearGradientBrush(); 
         ((LinearGradientBrush)K11401A).StartPoint = new System.Windows.Point(0.5, 0);
         ((LinearGradientBrush)K11401A).EndPoint = new System.Windows.Point(0.5, 1);
         ((LinearGradientBrush)K11401A).GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));   
         ((LinearGradientBrush)K11401A).GradientStops.Add(new GradientStop(Colors.Black, 1.55));
         PK11401A.BorderBrush = K11401A;
         // A Thickness built from one value applies the same margin to all four sides.
         PK11401A.Margin = new Thickness(ZH11 * ZH3);

         PK11401B.BorderBrush = System.Windows.Media.Brushes.Indigo;
         PK11401B.BorderThickness = new Thickness(1);
         PK11401B.CornerRadius = new CornerRadius(4);
         // Same top-to-bottom direction. DimGray at 0.056 shades toward Black at 1.2, so the
         // bottom edge is about (1 − 0.056) / (1.2 − 0.056) ≈ 0.83 of the way to black.
         Brush K11401A1 = new LinearGradientBrush();  
         ((LinearGradientBrush)K11401A1).StartPoint = new System.Windows.Point(0.5, 0);
         ((LinearGradientBrush)K11401A1).EndPoint = new System.Windows.Point(0.5, 1);
         ((LinearGradientBrush)K11401A1).GradientStops.Add(new GradientStop(Colors.Black, 1.2));
         ((LinearGradientBrush)K11401A1).GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
         PK11401B.Background = K11401A1;
         PK11401B.Margin = new Thickness(1);

         PK11401D.Foreground = System.Windows.Media.Brushes.Gainsboro;
         // D's text sits top-left and E's bottom-right within their own areas. E's size uses ZH1
         // and ZH6 rather than the ZH2 and ZH13 used for D.
         PK11401D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3);
         PK11401D.Margin = new Thickness(ZH9 * ZH3);
         PK11401D.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Left;
         PK11401D.VerticalContentAlignment = System.Windows.VerticalAlignment.Top;

         PK11401E.Foreground = System.Windows.Media.Brushes.Khaki;
         PK11401E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
         PK11401E.Margin = new Thickness(ZH10 * ZH3);
         PK11401E.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Right;
         PK11401E.VerticalContentAlignment = System.Windows.VerticalAlignment.Bottom;

         // The handlers go on PK11401B, the bordered face. Each run of this branch adds one more
         // subscription of all four, and each subscription is called on every event.
         PK11401B.MouseEnter += new MouseEventHandler(B11401_MouseEnter);
         PK11401B.MouseLeave += new MouseEventHandler(B11401_MouseLeave);
         PK11401B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(B11401_PreviewMouseLeftButtonDown);
         PK11401B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(B11401_PreviewMouseLeftButtonUp);

         // Canvas.SetLeft takes effect only when the element's parent is a Canvas. Here it places
         // A, C, D and E at 7, 8, 9 and 10, one unit apart.
         Canvas.SetLeft(PK11401A, (7));
         Canvas.SetLeft(PK11401C, (8));
         Canvas.SetLeft(PK11401D, (9));
         Canvas.SetLeft(PK11401E, (10));

         // With hit testing off, the overlay and captions never take pointer input. Presses over
         // them go to whatever lies beneath, such as PK11401B, whose handlers still fire.
         PK11401C.IsHitTestVisible = false;
         PK11401D.IsHitTestVisible = false;
         PK11401E.IsHitTestVisible = false;

         // The overlay starts hidden, the same resting state that every key release restores.
         PK11401C.Opacity = 0;
        }

         // These five settings repeat the sizing from the branch above so that it also runs when
         // H12 is not 0. When H12 == 0 they simply assign the same values a second time.
         PK11401A.Margin = new Thickness(ZH11 * ZH3);
         PK11401D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3);
         PK11401D.Margin = new Thickness(ZH9 * ZH3);
         PK11401E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
         PK11401E.Margin = new Thickness(ZH10 * ZH3);
        }
    }
}
