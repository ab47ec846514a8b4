/*
 * Mouse handlers for a row of ten labels and one panel restyle whatever the pointer is over, and
 * releases on labels 2 to 9 pass that label's text on as a selection. The shared field K0 records
 * the last pointer phase. Entering or releasing label 1, or pressing labels 2 to 9, sets it to 1.
 * A release on labels 2 to 9 or a click on the panel sets it to 2. MouseEnter on labels 2 to 10
 * then picks its brush from K0. A selecting release copies the text to Text8, zeroes
 * ReplaceLastChar, calls TypeTileText and ShowAssociations, optionally runs one symbol page gated
 * by H18, then sets WordLength, K0 and ShiftState.
 */
namespace RALDAVIO {
  using System.Windows;
  using System.Windows.Controls;
  using System.Windows.Controls.Primitives;
  using System.Windows.Media;
  using System.Windows.Input;
  using System.Management;
  using System.Timers;
  using Microsoft.Win32;
  using System.Windows.Media.Animation;
  public partial class MainWindow : Window {
    /// <summary>
    /// Clicking the panel gives it a purple gradient, runs ShowNextAssociationPage() and then sets K0 = 2 and ShiftState = 0.
    /// Labels entered afterwards take the K0 == 2 brush, the same as after a label click.
    /// </summary>
    private void H11117_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
      // The panel's radial brush runs from Orchid at offset 0.07 to Black at 1.2. The black stop
      // lies past the edge at offset 1.0, so the rim never reaches full black. At the edge the
      // colour is (1.0 − 0.07) / (1.2 − 0.07) = 0.93 / 1.13, about 82% of the way from Orchid to
      // Black. Inside offset 0.07 the fill is plain Orchid.
      System.Windows.Media.RadialGradientBrush B0 = new System.Windows.Media.RadialGradientBrush();
      B0.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
      B0.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Orchid, 0.07));
      // Border thickness and corner radius get the same values on every click, so repeated clicks
      // change only the brush, which is built as a new object each time.
      this.HW11117C.BorderThickness = new System.Windows.Thickness(1d);
      this.HW11117C.CornerRadius = new System.Windows.CornerRadius(5d);
      this.HW11117C.Background = B0;
      // ShowNextAssociationPage() runs before K0 and ShiftState are reset. Anything it reads from K0 or ShiftState sees the values
      // from before the click.
      ShowNextAssociationPage();
      K0 = 2;
      ShiftState = 0;
    }
    /// <summary>
    /// Entering label 1 shows it at full opacity with the 0.07 black brush and a 1-pixel border,
    /// and sets K0 to 1. From then on, hovering labels 2 to 10 takes their 0.07 brush, even if a
    /// release on labels 2 to 9 had set K0 to 2.
    /// </summary>
    private void LX00001_MouseEnter(object sender, MouseEventArgs e) {
      this.WHXlabel1.Opacity = 1d;
      System.Windows.Media.RadialGradientBrush B0 = new System.Windows.Media.RadialGradientBrush();
      B0.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
      this.WHXlabel1.Background = B0;
      this.WHXlabel1.BorderThickness = new System.Windows.Thickness(1d);
      K0 = 1;
    }
    /// <summary>
    /// Leaving label 1 only lowers its opacity to 0.2. The background and border set on entry stay
    /// in place, so the next entry brings the same look back at full opacity. Labels 2 to 10
    /// instead restore a full idle style when the pointer leaves.
    /// </summary>
    private void LX00001_MouseLeave(object sender, MouseEventArgs e) {
      this.WHXlabel1.Opacity = 0.2;
    }
    /// <summary>
    /// Pressing label 1 changes no state. For label 1, K0 is set on entry and on release.
    /// </summary>
    private void LX00001_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
    }
    /// <summary>
    /// Releasing label 1 repeats its entry styling and sets K0 to 1. No text goes to Text8 and none
    /// of the selection calls run. Unlike labels 2 to 9, a release here therefore leaves K0 at 1
    /// rather than 2.
    /// </summary>
    private void LX00001_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
      this.WHXlabel1.Opacity = 1d;
      System.Windows.Media.RadialGradientBrush B0 = new System.Windows.Media.RadialGradientBrush();
      B0.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
      this.WHXlabel1.Background = B0;
      this.WHXlabel1.BorderThickness = new System.Windows.Thickness(1d);
      K0 = 1;
    }
    /// <summary>
    /// Hovering label 2 sets opacity 0.6, then picks its brush from K0. A value of 1 gives the
    /// single black stop at 0.07, and 2 gives the single black stop at 1.2. For any other K0 value
    /// neither branch runs, so only opacity changes and the earlier background and border remain.
    /// </summary>
    private void LX00002_MouseEnter(object sender, MouseEventArgs e) {
      this.WHXlabel2.Opacity = 0.6;
      if (K0 == 1) {
        System.Windows.Media.RadialGradientBrush B0 = new System.Windows.Media.RadialGradientBrush();
        B0.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
        this.WHXlabel2.Background = B0;
        this.WHXlabel2.BorderThickness = new System.Windows.Thickness(1d);
      }
      else if (K0 == 2) {
        System.Windows.Media.RadialGradientBrush B0 = new System.Windows.Media.RadialGradientBrush();
        B0.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
        this.WHXlabel2.BorderThickness = new System.Windows.Thickness(1d);
        this.WHXlabel2.Background = B0;
      }
    }
    /// <summary>
    /// Leaving label 2 restores its idle look: full opacity, white text, zero border thickness, a
    /// gray border brush and a vertical gradient. StartPoint (0.5, 1) and EndPoint (0.5, 0) run the
    /// gradient from bottom to top. DimGray sits at 0.001 and White at 1.6, past the top, so the
    /// top edge is only 0.999 / 1.599, about 62% of the way to White.
    /// </summary>
    private void LX00002_MouseLeave(object sender, MouseEventArgs e) {
      this.WHXlabel2.Opacity = 1d;
      this.WHXlabel2.Foreground = Brushes.White;
      this.WHXlabel2.BorderThickness = new System.Windows.Thickness(0d);
      System.Windows.Media.LinearGradientBrush B0 = new System.Windows.Media.LinearGradientBrush();
      B0.StartPoint = new System.Windows.Point(0.5, 1d);
      B0.EndPoint = new System.Windows.Point(0.5, 0);
      B0.GradientStops.Add(new System.Windows.Media.GradientStop(Colors.DimGray, 0.001));
      B0.GradientStops.Add(new System.Windows.Media.GradientStop(Colors.White, 1.6));
      this.WHXlabel2.BorderBrush = Brushes.Gray;
      this.WHXlabel2.Background = B0;
    }
    /// <summary>
    /// Pressing label 2 dims it to 0.8 with the 0.07 brush and sets K0 to 1. K0 stays 1 until a
    /// release on labels 2 to 9 or a panel click sets it to 2. If the button comes up over some
    /// other control, these handlers never see it, and later hovers keep the 0.07 brush.
    /// </summary>
    private void LX00002_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
      this.WHXlabel2.Opacity = 0.8;
      System.Windows.Media.RadialGradientBrush B0 = new System.Windows.Media.RadialGradientBrush();
      B0.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
      this.WHXlabel2.Background = B0;
      this.WHXlabel2.BorderThickness = new System.Windows.Thickness(1d);
      K0 = 1;
    }
    /// <summary>
    /// The release happens with the pointer still over the label, so opacity goes back to the 0.6
    /// hover level. Only the leave handler restores the 1.0 idle level.
    /// </summary>
    private void LX00002_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
      this.WHXlabel2.Opacity = 0.6;
      System.Windows.Media.RadialGradientBrush B0 = new System.Windows.Media.RadialGradientBrush();
      B0.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
      this.WHXlabel2.Background = B0;
      this.WHXlabel2.BorderThickness = new System.Windows.Thickness(1d);
      // Content must be non-null here because ToString() is called on it, and the same holds for
      // the WordLength line below. Text8 receives whatever ToString() returns for the content
      // object.
      Text8 = this.WHXlabel2.Content.ToString();
      // Text8 and ReplaceLastChar are assigned before TypeTileText() and ShowAssociations() are called. Any read of them inside those
      // calls sees the new selection and a zeroed ReplaceLastChar.
      ReplaceLastChar = 0;
      TypeTileText();
      ShowAssociations();
      // ShowNextSymbolPage() runs only when H18 is 1, and H18 is cleared afterwards. One click therefore triggers
      // it at most once, and a later click skips it unless H18 is set to 1 again. SymbolPage is zeroed
      // first so ShowNextSymbolPage() sees 0. Any value ShowNextSymbolPage() itself writes to H18 is overwritten with 0.
      if (H18 == 1) {
        SymbolPage = 0;
        ShowNextSymbolPage();
        H18 = 0;
      }
      // WordLength holds the character count of the label text, e.g. "Alpha" gives 5. It is set after
      // TypeTileText, ShowAssociations and ShowNextSymbolPage, so those calls still see the previous selection's length.
      WordLength = this.WHXlabel2.Content.ToString().Length;
      // K0 = 2 switches later hovers to the released (1.2) brush. ShiftState is reset on every selection.
      K0 = 2;
      ShiftState = 0;
    }
    /// <summary>
    /// Label 3 follows the same K0 rule as label 2. Each call builds a new brush, so no brush is
    /// shared between labels or between calls.
    /// </summary>
    private void LX00003_MouseEnter(object sender, MouseEventArgs e) {
      this.WHXlabel3.Opacity = 0.6;
      if (K0 == 1) {
        System.Windows.Media.RadialGradientBrush B0 = new System.Windows.Media.RadialGradientBrush();
        B0.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
        this.WHXlabel3.Background = B0;
        this.WHXlabel3.BorderThickness = new System.Windows.Thickness(1d);
      }
      else if (K0 == 2) {
        System.Windows.Media.RadialGradientBrush B0 = new System.Windows.Media.RadialGradientBrush();
        B0.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
        this.WHXlabel3.BorderThickness = new System.Windows.Thickness(1d);
        this.WHXlabel3.Background = B0;
      }
    }
    /// <summary>
    /// This is the idle style for label 3, the same as label 2's. MouseEnter, press and release
    /// never touch Foreground or BorderBrush, so the white text and gray border brush set here
    /// persist through later hovers.
    /// </summary>
    private void LX00003_MouseLeave(object sender, MouseEventArgs e) {
      this.WHXlabel3.Opacity = 1d;
      this.WHXlabel3.Foreground = Brushes.White;
      this.WHXlabel3.BorderThickness = new System.Windows.Thickness(0d);
      System.Windows.Media.LinearGradientBrush B0 = new System.Windows.Media.LinearGradientBrush();
      B0.StartPoint = new System.Windows.Point(0.5, 1d);
      B0.EndPoint = new System.Windows.Point(0.5, 0);
      B0.GradientStops.Add(new System.Windows.Media.GradientStop(Colors.DimGray, 0.001));
      B0.GradientStops.Add(new System.Windows.Media.GradientStop(Colors.White, 1.6));
      this.WHXlabel3.BorderBrush = Brushes.Gray;
      this.WHXlabel3.Background = B0;
    }
    /// <summary>
    /// Pressing label 3 sets K0 to 1, and the release that follows sets it to 2. A plain click on
    /// one label therefore leaves K0 at 2.
    /// </summary>
    private void LX00003_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
      this.WHXlabel3.Opacity = 0.8;
      System.Windows.Media.RadialGradientBrush B0 = new System.Windows.Media.RadialGradientBrush();
      B0.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
      this.WHXlabel3.Background = B0;
      this.WHXlabel3.BorderThickness = new System.Windows.Thickness(1d);
      K0 = 1;
    }
    /// <summary>
    /// A release on label 3 runs the same selection sequence as label 2. Text8 and ReplaceLastChar
    /// come first, then TypeTileText and ShowAssociations, then the optional symbol page, and
    /// WordLength, K0 and ShiftState last.
    /// </summary>
    private void LX00003_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
      this.WHXlabel3.Opacity = 0.6;
      System.Windows.Media.RadialGradientBrush B0 = new System.Windows.Media.RadialGradientBrush();
      B0.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
      this.WHXlabel3.Background = B0;
      this.WHXlabel3.BorderThickness = new System.Windows.Thickness(1d);
      Text8 = this.WHXlabel3.Content.ToString();
      ReplaceLastChar = 0;
      TypeTileText();
      ShowAssociations();
      // If H18 is 1 on release, SymbolPage becomes 0, ShowNextSymbolPage runs once and H18 ends at
      // 0. If H18 holds any other value, the block is skipped and SymbolPage keeps its previous
      // value.
      if (H18 == 1) {
        SymbolPage = 0;
        ShowNextSymbolPage();
        H18 = 0;
      }
      // For example, a label reading "ab" sets WordLength to 2, and an empty content string sets
      // it to 0.
      WordLength = this.WHXlabel3.Content.ToString().Length;
      K0 = 2;
      ShiftState = 0;
    }
    /// <summary>
    /// In the K0 == 2 branch the border is set before the background, the reverse of the K0 == 1
    /// branch. Both assignments finish within the handler, so the order has no visible effect.
    /// </summary>
    private void LX00004_MouseEnter(object sender, MouseEventArgs e) {
      this.WHXlabel4.Opacity = 0.6;
      if (K0 == 1) {
        System.Windows.Media.RadialGradientBrush B0 = new System.Windows.Media.RadialGradientBrush();
        B0.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
        this.WHXlabel4.Background = B0;
        this.WHXlabel4.BorderThickness = new System.Windows.Thickness(1d);
      }
      else if (K0 == 2) {
        System.Windows.Media.RadialGradientBrush B0 = new System.Windows.Media.RadialGradientBrush();
        B0.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
        this.WHXlabel4.BorderThickness = new System.Windows.Thickness(1d);
        this.WHXlabel4.Background = B0;
      }
    }
    /// <summary>
    /// Label 4 returns to the same idle style as labels 2 and 3. A BorderThickness of 0 hides the
    /// border whatever the gray BorderBrush, until a hover or press sets the thickness back to 1.
    /// </summary>
    private void LX00004_MouseLeave(object sender, MouseEventArgs e) {
      this.WHXlabel4.Opacity = 1d;
      this.WHXlabel4.Foreground = Brushes.White;
      this.WHXlabel4.BorderThickness = new System.Windows.Thickness(0d);
      System.Windows.Media.LinearGradientBrush B0 = new System.Windows.Media.LinearGradientBrush();
      B0.StartPoint = new System.Windows.Point(0.5, 1d);
      B0.EndPoint = new System.Windows.Point(0.5, 0);
      B0.GradientStops.Add(new System.Windows.Media.GradientStop(Colors.DimGray, 0.001));
      B0.GradientStops.Add(new System.Windows.Media.GradientStop(Colors.White, 1.6));
      this.WHXlabel4.BorderBrush = Brushes.Gray;
      this.WHXlabel4.Background = B0;
    }
    /// <summary>
    /// The press opacity of 0.8 sits between the 0.6 hover level and the 1.0 idle level. The 0.07
    /// brush matches what a hover shows while K0 is 1.
    /// </summary>
    private void LX00004_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
      this.WHXlabel4.Opacity = 0.8;
      System.Windows.Media.RadialGradientBrush B0 = new System.Windows.Media.RadialGradientBrush();
      B0.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
      this.WHXlabel4.Background = B0;
      this.WHXlabel4.BorderThickness = new System.Windows.Thickness(1d);
      K0 = 1;
    }
    private void LX00004_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
      this.WHXlabel4.Opacity = 0.6;
      System.Windows.Media.RadialGradientBrush B0 = new System.Windows.Media.RadialGradientBrush();
      B0.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
      this.WHXlabel4.Background = B0;
      this.WHXlabel4.BorderThickness = new System.Windows.Thickness(1d);
      Text8 = this.WHXlabel4.Content.ToString();
      ReplaceLastChar = 0;
      TypeTileText();
      ShowAssociations();
      // ShowNextSymbolPage is skipped on most releases and runs only while H18 holds 1. SymbolPage
      // is therefore reset to 0 only on those same releases.
      if (H18 == 1) {
        SymbolPage = 0;
        ShowNextSymbolPage();
        H18 = 0;
      }
      WordLength = this.WHXlabel4.Content.ToString().Length;
      K0 = 2;
      // ShiftState is reset only after TypeTileText, ShowAssociations and ShowNextSymbolPage have
      // run. Those calls therefore still see the ShiftState chosen before the click.
      ShiftState = 0;
    }
    /// <summary>
    /// Nothing here checks whether a button is held. A label entered while dragging from a pressed
    /// label gets the 0.07 brush, because that press set K0 to 1.
    /// </summary>
    private void LX00005_MouseEnter(object sender, MouseEventArgs e) {
      this.WHXlabel5.Opacity = 0.6;
      if (K0 == 1) {
        System.Windows.Media.RadialGradientBrush B0 = new System.Windows.Media.RadialGradientBrush();
        B0.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
        this.WHXlabel5.Background = B0;
        this.WHXlabel5.BorderThickness = new System.Windows.Thickness(1d);
      }
      else if (K0 == 2) {
        System.Windows.Media.RadialGradientBrush B0 = new System.Windows.Media.RadialGradientBrush();
        B0.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
        this.WHXlabel5.BorderThickness = new System.Windows.Thickness(1d);
        this.WHXlabel5.Background = B0;
      }
    }
    /// <summary>
    /// Leaving label 5 overwrites any press or release styling. A label left mid-press shows the
    /// idle look even though K0 stays 1.
    /// </summary>
    private void LX00005_MouseLeave(object sender, MouseEventArgs e) {
      this.WHXlabel5.Opacity = 1d;
      this.WHXlabel5.Foreground = Brushes.White;
      this.WHXlabel5.BorderThickness = new System.Windows.Thickness(0d);
      System.Windows.Media.LinearGradientBrush B0 = new System.Windows.Media.LinearGradientBrush();
      B0.StartPoint = new System.Windows.Point(0.5, 1d);
      B0.EndPoint = new System.Windows.Point(0.5, 0);
      B0.GradientStops.Add(new System.Windows.Media.GradientStop(Colors.DimGray, 0.001));
      B0.GradientStops.Add(new System.Windows.Media.GradientStop(Colors.White, 1.6));
      this.WHXlabel5.BorderBrush = Brushes.Gray;
      this.WHXlabel5.Background = B0;
    }
    private void LX00005_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
      this.WHXlabel5.Opacity = 0.8;
      System.Windows.Media.RadialGradientBrush B0 = new System.Windows.Media.RadialGradientBrush();
      B0.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
      this.WHXlabel5.Background = B0;
      this.WHXlabel5.BorderThickness = new System.Windows.Thickness(1d);
      K0 = 1;
    }
    /// <summary>
    /// Releasing label 5 ends with K0 = 2, whichever label the press began on. Only a release over
    /// a label from 2 to 9 runs this selection sequence.
    /// </summary>
    private void LX00005_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
      this.WHXlabel5.Opacity = 0.6;
      System.Windows.Media.RadialGradientBrush B0 = new System.Windows.Media.RadialGradientBrush();
      B0.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
      this.WHXlabel5.Background = B0;
      this.WHXlabel5.BorderThickness = new System.Windows.Thickness(1d);
      // Text8 is replaced with label 5's text, not appended to.
      Text8 = this.WHXlabel5.Content.ToString();
      ReplaceLastChar = 0;
      TypeTileText();
      ShowAssociations();
      if (H18 == 1) {
        SymbolPage = 0;
        ShowNextSymbolPage();
        H18 = 0;
      }
      // WordLength is read from Content again after the calls, not from Text8. If those calls
      // replace this label's Content, WordLength follows the new text rather than the text that
      // was selected.
      WordLength = this.WHXlabel5.Content.ToString().Length;
      K0 = 2;
      ShiftState = 0;
    }
    /// <summary>
    /// Entering label 6 right after a panel click uses the 1.2 brush, because the panel click
    /// leaves K0 at 2.
    /// </summary>
    private void LX00006_MouseEnter(object sender, MouseEventArgs e) {
      this.WHXlabel6.Opacity = 0.6;
      if (K0 == 1) {
        System.Windows.Media.RadialGradientBrush B0 = new System.Windows.Media.RadialGradientBrush();
        B0.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
        this.WHXlabel6.Background = B0;
        this.WHXlabel6.BorderThickness = new System.Windows.Thickness(1d);
      }
      else if (K0 == 2) {
        System.Windows.Media.RadialGradientBrush B0 = new System.Windows.Media.RadialGradientBrush();
        B0.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
        this.WHXlabel6.BorderThickness = new System.Windows.Thickness(1d);
        this.WHXlabel6.Background = B0;
      }
    }
    /// <summary>
    /// Label 6's idle style is the same as the other labels' idle style. Only Opacity, Foreground,
    /// BorderThickness, BorderBrush and Background are reset here.
    /// </summary>
    private void LX00006_MouseLeave(object sender, MouseEventArgs e) {
      this.WHXlabel6.Opacity = 1d;
      this.WHXlabel6.Foreground = Brushes.White;
      this.WHXlabel6.BorderThickness = new System.Windows.Thickness(0d);
      System.Windows.Media.LinearGradientBrush B0 = new System.Windows.Media.LinearGradientBrush();
      B0.StartPoint = new System.Windows.Point(0.5, 1d);
      B0.EndPoint = new System.Windows.Point(0.5, 0);
      B0.GradientStops.Add(new System.Windows.Media.GradientStop(Colors.DimGray, 0.001));
      B0.GradientStops.Add(new System.Windows.Media.GradientStop(Colors.White, 1.6));
      this.WHXlabel6.BorderBrush = Brushes.Gray;
      this.WHXlabel6.Background = B0;
    }
    /// <summary>
    /// This handler runs on the tunnelling PreviewMouseLeftButtonDown event, ahead of any bubbling
    /// MouseLeftButtonDown handlers on the same label.
    /// </summary>
    private void LX00006_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
      this.WHXlabel6.Opacity = 0.8;
      System.Windows.Media.RadialGradientBrush B0 = new System.Windows.Media.RadialGradientBrush();
      B0.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
      this.WHXlabel6.Background = B0;
      this.WHXlabel6.BorderThickness = new System.Windows.Thickness(1d);
      K0 = 1;
    }
    private void LX00006_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
      this.WHXlabel6.Opacity = 0.6;
      System.Windows.Media.RadialGradientBrush B0 = new System.Windows.Media.RadialGradientBrush();
      B0.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
      this.WHXlabel6.Background = B0;
      this.WHXlabel6.BorderThickness = new System.Windows.Thickness(1d);
      // For example, a label showing "Gamma" gives Text8 = "Gamma" and, further down, WordLength =
      // 5.
      Text8 = this.WHXlabel6.Content.ToString();
      ReplaceLastChar = 0;
      TypeTileText();
      ShowAssociations();
      // H18 is compared only with 1. A value such as 2 skips the block and stays 2 after the
      // release.
      if (H18 == 1) {
        SymbolPage = 0;
        ShowNextSymbolPage();
        H18 = 0;
      }
      WordLength = this.WHXlabel6.Content.ToString().Length;
      K0 = 2;
      ShiftState = 0;
    }
    /// <summary>
    /// Label 7's hover depends only on K0, not on which label last set it. A press on label 3
    /// followed by entering label 7 gives label 7 the 0.07 brush.
    /// </summary>
    private void LX00007_MouseEnter(object sender, MouseEventArgs e) {
      this.WHXlabel7.Opacity = 0.6;
      if (K0 == 1) {
        System.Windows.Media.RadialGradientBrush B0 = new System.Windows.Media.RadialGradientBrush();
        B0.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
        this.WHXlabel7.Background = B0;
        this.WHXlabel7.BorderThickness = new System.Windows.Thickness(1d);
      }
      else if (K0 == 2) {
        System.Windows.Media.RadialGradientBrush B0 = new System.Windows.Media.RadialGradientBrush();
        B0.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
        this.WHXlabel7.BorderThickness = new System.Windows.Thickness(1d);
        this.WHXlabel7.Background = B0;
      }
    }
    /// <summary>
    /// Label 7's leave handler always sets the same values, so leaving twice in a row produces the
    /// same look.
    /// </summary>
    private void LX00007_MouseLeave(object sender, MouseEventArgs e) {
      this.WHXlabel7.Opacity = 1d;
      this.WHXlabel7.Foreground = Brushes.White;
      this.WHXlabel7.BorderThickness = new System.Windows.Thickness(0d);
      System.Windows.Media.LinearGradientBrush B0 = new System.Windows.Media.LinearGradientBrush();
      B0.StartPoint = new System.Windows.Point(0.5, 1d);
      B0.EndPoint = new System.Windows.Point(0.5, 0);
      B0.GradientStops.Add(new System.Windows.Media.GradientStop(Colors.DimGray, 0.001));
      B0.GradientStops.Add(new System.Windows.Media.GradientStop(Colors.White, 1.6));
      this.WHXlabel7.BorderBrush = Brushes.Gray;
      this.WHXlabel7.Background = B0;
    }
    private void LX00007_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
      this.WHXlabel7.Opacity = 0.8;
      System.Windows.Media.RadialGradientBrush B0 = new System.Windows.Media.RadialGradientBrush();
      B0.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
      this.WHXlabel7.Background = B0;
      this.WHXlabel7.BorderThickness = new System.Windows.Thickness(1d);
      K0 = 1;
    }
    /// <summary>
    /// After a normal press on this label, K0 is still 1 while TypeTileText, ShowAssociations and
    /// ShowNextSymbolPage run. It becomes 2 only at the end of the handler.
    /// </summary>
    private void LX00007_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
      this.WHXlabel7.Opacity = 0.6;
      System.Windows.Media.RadialGradientBrush B0 = new System.Windows.Media.RadialGradientBrush();
      B0.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
      this.WHXlabel7.Background = B0;
      this.WHXlabel7.BorderThickness = new System.Windows.Thickness(1d);
      Text8 = this.WHXlabel7.Content.ToString();
      ReplaceLastChar = 0;
      TypeTileText();
      ShowAssociations();
      if (H18 == 1) {
        SymbolPage = 0;
        ShowNextSymbolPage();
        H18 = 0;
      }
      WordLength = this.WHXlabel7.Content.ToString().Length;
      K0 = 2;
      ShiftState = 0;
    }
    /// <summary>
    /// Label 8's hover follows the same K0 rule. The brush chosen here is replaced on leave by the
    /// idle gradient.
    /// </summary>
    private void LX00008_MouseEnter(object sender, MouseEventArgs e) {
      this.WHXlabel8.Opacity = 0.6;
      if (K0 == 1) {
        System.Windows.Media.RadialGradientBrush B0 = new System.Windows.Media.RadialGradientBrush();
        B0.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
        this.WHXlabel8.Background = B0;
        this.WHXlabel8.BorderThickness = new System.Windows.Thickness(1d);
      }
      else if (K0 == 2) {
        System.Windows.Media.RadialGradientBrush B0 = new System.Windows.Media.RadialGradientBrush();
        B0.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
        this.WHXlabel8.BorderThickness = new System.Windows.Thickness(1d);
        this.WHXlabel8.Background = B0;
      }
    }
    private void LX00008_MouseLeave(object sender, MouseEventArgs e) {
      this.WHXlabel8.Opacity = 1d;
      this.WHXlabel8.Foreground = Brushes.White;
      this.WHXlabel8.BorderThickness = new System.Windows.Thickness(0d);
      System.Windows.Media.LinearGradientBrush B0 = new System.Windows.Media.LinearGradientBrush();
      B0.StartPoint = new System.Windows.Point(0.5, 1d);
      B0.EndPoint = new System.Windows.Point(0.5, 0);
      B0.GradientStops.Add(new System.Windows.Media.GradientStop(Colors.DimGray, 0.001));
      B0.GradientStops.Add(new System.Windows.Media.GradientStop(Colors.White, 1.6));
      this.WHXlabel8.BorderBrush = Brushes.Gray;
      this.WHXlabel8.Background = B0;
    }
    private void LX00008_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
      this.WHXlabel8.Opacity = 0.8;
      System.Windows.Media.RadialGradientBrush B0 = new System.Windows.Media.RadialGradientBrush();
      B0.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
      this.WHXlabel8.Background = B0;
      this.WHXlabel8.BorderThickness = new System.Windows.Thickness(1d);
      K0 = 1;
    }
    /// <summary>
    /// Label 8's release does not check K0. The selection sequence runs whatever K0 holds, even if
    /// the press started on another label.
    /// </summary>
    private void LX00008_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
      this.WHXlabel8.Opacity = 0.6;
      System.Windows.Media.RadialGradientBrush B0 = new System.Windows.Media.RadialGradientBrush();
      B0.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
      this.WHXlabel8.Background = B0;
      this.WHXlabel8.BorderThickness = new System.Windows.Thickness(1d);
      Text8 = this.WHXlabel8.Content.ToString();
      ReplaceLastChar = 0;
      TypeTileText();
      ShowAssociations();
      if (H18 == 1) {
        SymbolPage = 0;
        ShowNextSymbolPage();
        H18 = 0;
      }
      WordLength = this.WHXlabel8.Content.ToString().Length;
      K0 = 2;
      ShiftState = 0;
    }
    /// <summary>
    /// Hovering label 9 while K0 is 2 shows the 1.2 brush, which is the same brush the release
    /// handlers build.
    /// </summary>
    private void LX00009_MouseEnter(object sender, MouseEventArgs e) {
      this.WHXlabel9.Opacity = 0.6;
      if (K0 == 1) {
        System.Windows.Media.RadialGradientBrush B0 = new System.Windows.Media.RadialGradientBrush();
        B0.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
        this.WHXlabel9.Background = B0;
        this.WHXlabel9.BorderThickness = new System.Windows.Thickness(1d);
      }
      else if (K0 == 2) {
        System.Windows.Media.RadialGradientBrush B0 = new System.Windows.Media.RadialGradientBrush();
        B0.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
        this.WHXlabel9.BorderThickness = new System.Windows.Thickness(1d);
        this.WHXlabel9.Background = B0;
      }
    }
    private void LX00009_MouseLeave(object sender, MouseEventArgs e) {
      this.WHXlabel9.Opacity = 1d;
      this.WHXlabel9.Foreground = Brushes.White;
      this.WHXlabel9.BorderThickness = new System.Windows.Thickness(0d);
      System.Windows.Media.LinearGradientBrush B0 = new System.Windows.Media.LinearGradientBrush();
      B0.StartPoint = new System.Windows.Point(0.5, 1d);
      B0.EndPoint = new System.Windows.Point(0.5, 0);
      B0.GradientStops.Add(new System.Windows.Media.GradientStop(Colors.DimGray, 0.001));
      B0.GradientStops.Add(new System.Windows.Media.GradientStop(Colors.White, 1.6));
      this.WHXlabel9.BorderBrush = Brushes.Gray;
      this.WHXlabel9.Background = B0;
    }
    private void LX00009_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
      this.WHXlabel9.Opacity = 0.8;
      System.Windows.Media.RadialGradientBrush B0 = new System.Windows.Media.RadialGradientBrush();
      B0.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
      this.WHXlabel9.Background = B0;
      this.WHXlabel9.BorderThickness = new System.Windows.Thickness(1d);
      K0 = 1;
    }
    /// <summary>
    /// Label 9's release is the last handler here that passes text on. Afterwards K0 is 2, and the
    /// next hover on any of labels 2 to 10 uses the 1.2 brush.
    /// </summary>
    private void LX00009_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
      this.WHXlabel9.Opacity = 0.6;
      System.Windows.Media.RadialGradientBrush B0 = new System.Windows.Media.RadialGradientBrush();
      B0.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
      this.WHXlabel9.Background = B0;
      this.WHXlabel9.BorderThickness = new System.Windows.Thickness(1d);
      Text8 = this.WHXlabel9.Content.ToString();
      ReplaceLastChar = 0;
      TypeTileText();
      ShowAssociations();
      if (H18 == 1) {
        SymbolPage = 0;
        ShowNextSymbolPage();
        H18 = 0;
      }
      WordLength = this.WHXlabel9.Content.ToString().Length;
      K0 = 2;
      ShiftState = 0;
    }
    /// <summary>
    /// Label 10's hover uses the same K0 rule as labels 2 to 9. Its brush depends on presses and
    /// releases on those labels, on label 1, and on the panel.
    /// </summary>
    private void LX000010_MouseEnter(object sender, MouseEventArgs e) {
      this.WHXlabel10.Opacity = 0.6;
      if (K0 == 1) {
        System.Windows.Media.RadialGradientBrush B0 = new System.Windows.Media.RadialGradientBrush();
        B0.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
        this.WHXlabel10.Background = B0;
        this.WHXlabel10.BorderThickness = new System.Windows.Thickness(1d);
      }
      else if (K0 == 2) {
        System.Windows.Media.RadialGradientBrush B0 = new System.Windows.Media.RadialGradientBrush();
        B0.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
        this.WHXlabel10.BorderThickness = new System.Windows.Thickness(1d);
        this.WHXlabel10.Background = B0;
      }
    }
    /// <summary>
    /// Label 10 leaves with the same idle style as labels 2 to 9. The stops at 0.001 and 1.6 give
    /// the same blend, about 62% toward White at the top edge.
    /// </summary>
    private void LX000010_MouseLeave(object sender, MouseEventArgs e) {
      this.WHXlabel10.Opacity = 1d;
      this.WHXlabel10.Foreground = Brushes.White;
      this.WHXlabel10.BorderThickness = new System.Windows.Thickness(0d);
      System.Windows.Media.LinearGradientBrush B0 = new System.Windows.Media.LinearGradientBrush();
      B0.StartPoint = new System.Windows.Point(0.5, 1d);
      B0.EndPoint = new System.Windows.Point(0.5, 0);
      B0.GradientStops.Add(new System.Windows.Media.GradientStop(Colors.DimGray, 0.001));
      B0.GradientStops.Add(new System.Windows.Media.GradientStop(Colors.White, 1.6));
      this.WHXlabel10.BorderBrush = Brushes.Gray;
      this.WHXlabel10.Background = B0;
    }
  }
}
