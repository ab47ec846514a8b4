/*
 * Sets FontSize and Margin on a fixed list of named window elements, using numeric scale fields of
 * the window that this code only reads. The elements are grouped by name into tiles whose parts
 * end in A, D and E. RescaleKeyboardTiles keeps no state of its own: every value is recomputed
 * from the fields on each call, so calling it again after those fields change brings every listed
 * tile into line. It covers 68 tiles in five numbered groups and writes five values per tile,
 * except PK11115, which gets only its A margin. The named elements are assigned during the
 * window's InitializeComponent, so this must run after that; before it, the first element access
 * throws NullReferenceException.
 */
using System;
using System.Management;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace RALDAVIO
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Recomputes font sizes and uniform margins for the tile grid from the scale fields ZH1,
        /// ZH2, ZH3, ZH6, ZH9, ZH10 and ZH11. ZH3 appears in every expression here, so changing it
        /// rescales the whole grid at once. Each tile name ending in A gets a margin, and names
        /// ending in D and E get both a font size and a margin. The properties set are dependency
        /// properties of the window's elements, so this has to run on the window's dispatcher
        /// thread. From any other thread, WPF throws InvalidOperationException. The statements do
        /// not read each other's results, so their order does not matter. WPF coalesces the layout
        /// invalidations they cause into one later pass rather than re-laying out after each
        /// assignment. Assigning the same value again is harmless, so the method can run on every
        /// resize without checking whether the scale changed.
        /// </summary>
        private void RescaleKeyboardTiles()
        {
            // The ZH11 terms cancel, so this margin works out to ZH3 squared on all four sides, up
            // to floating-point rounding. For example, ZH3 = 1.2 gives 1.44, and ZH3 = 2 gives 4.
            // Because the margin grows with the square of ZH3 rather than linearly, the A
            // elements' spacing changes faster than the D and E fonts and margins when the scale
            // moves. Keep that in mind if ZH3 can get large, since the four margins together can
            // then take up most of the tile.
            this.PK11101A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            // WPF rejects a FontSize that is zero or negative, so Math.Abs keeps a negative
            // product from throwing. It does not rescue a zero or NaN product, which still fails
            // validation. ZH2 and ZH3 therefore have to be non-zero numbers before this runs. For
            // example, ZH2 = 12 and ZH3 = 1.25 give a font size of 15.
            this.PK11101D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            // A single-argument Thickness puts the same value on left, top, right and bottom. For
            // example, ZH9 = 4 and ZH3 = 1.25 give 5 on each side. A negative result is accepted
            // as a margin and pulls the element outward. NaN or infinity is rejected by WPF and
            // throws.
            this.PK11101D.Margin = new Thickness(this.ZH9 * this.ZH3);
            // The E line scales by ZH6 on top of ZH3, so its size can be tuned against the D line
            // without touching the shared scale. For example, ZH1 = 10, ZH3 = 1.25 and ZH6 = 0.8
            // give 10. As on the D line, Math.Abs makes a negative product usable but a zero still
            // throws.
            this.PK11101E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            // Same uniform-margin rule as the D line, but driven by ZH10. That lets the E line's
            // spacing be set apart from the D line's. For example, ZH10 = 2 and ZH3 = 1.5 give 3
            // on each side.
            this.PK11101E.Margin = new Thickness(this.ZH10 * this.ZH3);
            // PK11102 repeats PK11101's five assignments exactly. For example, ZH3 = 0.5 gives an
            // A margin of 0.25, while the D and E margins, being linear in ZH3, only halve.
            // Shrinking the scale therefore tightens A spacing faster than anything else on the
            // tile.
            this.PK11102A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            // Because of Math.Abs, the sign of ZH3 never reaches any font in the grid. For
            // example, ZH2 = 14 with ZH3 = -1 gives 14, the same as ZH3 = 1.
            this.PK11102D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            // Unlike the fonts, this margin keeps the sign of ZH3. With ZH9 = 4 and ZH3 = -1.5 it
            // is -6 on every side, while the A margin above is 2.25 because the square is
            // positive. A negative scale therefore leaves fonts and A spacing normal but pulls the
            // D element outward.
            this.PK11102D.Margin = new Thickness(this.ZH9 * this.ZH3);
            // Math.Abs wraps the whole three-way product, so a negative ZH6 on its own is absorbed
            // too. For example, ZH1 = 9, ZH3 = 2 and ZH6 = -0.5 give -9 before Math.Abs and 9
            // after.
            this.PK11102E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            // ZH10 is separate from ZH9, so the E margin can be zero while D keeps its spacing.
            // ZH10 = 0 gives a zero margin for any finite ZH3, which WPF accepts as a margin even
            // though zero is rejected as a font size.
            this.PK11102E.Margin = new Thickness(this.ZH10 * this.ZH3);
            // If an earlier assignment throws, for instance on a zero font size, execution stops
            // before this line. Tiles from here on keep their previous values, and those already
            // assigned keep the new ones. The grid stays partly rescaled until a later call gets
            // all the way through.
            this.PK11103A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11103D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11103D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11103E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11103E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11104A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            // The D font expression is evaluated again for each tile rather than once. Nothing in
            // this method changes the fields between lines, so within one call every D element in
            // the grid gets the same size.
            this.PK11104D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11104D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11104E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11104E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11105A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11105D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11105D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11105E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11105E.Margin = new Thickness(this.ZH10 * this.ZH3);
            // Within one call every tile receives the same five numbers. Any difference between
            // tiles on screen comes from properties this method does not set.
            this.PK11106A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11106D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11106D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11106E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11106E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11107A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11107D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11107D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11107E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11107E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11108A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11108D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11108D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11108E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11108E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11109A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11109D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11109D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11109E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11109E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11110A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11110D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11110D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11110E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11110E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11111A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11111D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11111D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11111E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11111E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11112A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11112D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11112D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11112E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11112E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11113A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11113D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11113D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11113E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11113E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11114A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11114D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11114D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11114E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11114E.Margin = new Thickness(this.ZH10 * this.ZH3);
            // Only PK11115's A margin is set here; no D or E lines follow for this tile. Whatever
            // font size and margin its other parts have are left as they are by this method. A new
            // tile copied from this line alone gets only the A margin.
            this.PK11115A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            // Tiles PK11201 to PK11215 follow, using the same per-tile pattern of one A margin
            // plus D and E font size and margin. Any new formula added to the tile pattern has to
            // be repeated in each block, because nothing here loops over the tiles.
            this.PK11201A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            // The second group's D font equals the first group's in the same call. For example,
            // ZH2 = 10 and ZH3 = 1.8 give 18 for PK11201D just as for PK11101D.
            this.PK11201D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            // Assigning a new Thickness replaces all four sides at once. A per-side margin given
            // to PK11201D elsewhere is overwritten with one uniform value each time this runs.
            this.PK11201D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11201E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11201E.Margin = new Thickness(this.ZH10 * this.ZH3);
            // In WPF layout a margin is added to the space an element asks its parent for. With
            // ZH3 = 3, each A element asks for 9 more units on every side, 18 across its width and
            // 18 down its height, on top of its content.
            this.PK11202A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11202D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11202D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11202E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11202E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11203A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11203D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11203D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11203E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11203E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11204A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11204D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11204D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11204E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11204E.Margin = new Thickness(this.ZH10 * this.ZH3);
            // A locally assigned FontSize takes precedence over a style setter or an inherited
            // value on the same element. After this has run, changing a style's FontSize no longer
            // shows on PK11205D.
            this.PK11205A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11205D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11205D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11205E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11205E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11206A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11206D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11206D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11206E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11206E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11207A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11207D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11207D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11207E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11207E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11208A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11208D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11208D.Margin = new Thickness(this.ZH9 * this.ZH3);
            // E font example with a larger ZH6: ZH1 = 8, ZH3 = 1.5 and ZH6 = 2 give 24, twice the
            // 12 that ZH6 = 1 would give with the same ZH1 and ZH3.
            this.PK11208E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11208E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11209A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11209D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11209D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11209E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11209E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11210A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11210D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11210D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11210E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11210E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11211A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11211D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11211D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11211E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11211E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11212A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11212D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11212D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11212E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11212E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11213A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11213D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11213D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11213E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11213E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11214A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11214D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11214D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11214E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11214E.Margin = new Thickness(this.ZH10 * this.ZH3);
            // PK11215 is the last tile of the second group and, unlike PK11115, gets the full five
            // assignments, from this A margin through the E margin below.
            this.PK11215A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11215D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11215D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11215E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            // This closes the second group. PK11215E's margin, like every E margin, depends only
            // on ZH10 and ZH3, so it moves with the shared scale but not with ZH9.
            this.PK11215E.Margin = new Thickness(this.ZH10 * this.ZH3);
            // Tiles PK11301 to PK11314 follow with the same pattern. The tile count differs from
            // the blocks above, so copying a block wholesale to another row needs the names
            // checked against the elements the window defines. A name with no matching element
            // does not compile.
            this.PK11301A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            // D font example with a scale below one: ZH2 = 16 and ZH3 = 0.75 give 12 for PK11301D
            // and for every other D element in this call.
            this.PK11301D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11301D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11301E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11301E.Margin = new Thickness(this.ZH10 * this.ZH3);
            // A margin example with a fractional scale: ZH3 = 0.9 gives 0.81 on each side of
            // PK11302A, whatever ZH11 holds, apart from floating-point rounding.
            this.PK11302A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11302D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11302D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11302E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11302E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11303A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11303D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11303D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11303E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11303E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11304A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11304D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11304D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11304E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11304E.Margin = new Thickness(this.ZH10 * this.ZH3);
            // Each line reads its fields afresh from the window. A field changed by code running
            // between two calls only takes effect on all tiles when this method runs again.
            this.PK11305A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11305D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11305D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11305E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11305E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11306A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11306D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11306D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11306E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11306E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11307A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11307D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11307D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11307E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11307E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11308A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11308D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11308D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11308E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11308E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11309A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11309D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11309D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11309E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11309E.Margin = new Thickness(this.ZH10 * this.ZH3);
            // The D and E lines of a tile are independent of each other: a failure on one, such as
            // a zero E font product, leaves the D values of the same tile already applied.
            this.PK11310A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11310D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11310D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11310E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11310E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11311A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11311D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11311D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11311E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11311E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11312A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11312D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11312D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11312E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11312E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11313A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11313D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11313D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11313E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11313E.Margin = new Thickness(this.ZH10 * this.ZH3);
            // PK11314 is the last tile of the third group, one fewer than the second group's
            // PK11215.
            this.PK11314A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11314D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11314D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11314E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            // This closes the third group with the same E margin rule, so ZH10 = 2 and ZH3 = 1.5
            // give 3 on each side here too.
            this.PK11314E.Margin = new Thickness(this.ZH10 * this.ZH3);
            // Tiles PK11401 to PK11414 follow with the same pattern and the same dependence on ZH3
            // for every size.
            this.PK11401A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            // D font example for the fourth group: ZH2 = 11 and ZH3 = 2 give 22. If ZH2 were zero,
            // this line would throw and none of the later groups would be rescaled.
            this.PK11401D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11401D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11401E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11401E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11402A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11402D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11402D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11402E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11402E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11403A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11403D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11403D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11403E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11403E.Margin = new Thickness(this.ZH10 * this.ZH3);
            // A large ZH3 grows A margins quickly. ZH3 = 4 already gives 16 per side, 32 across,
            // while a D margin with ZH9 = 4 gives the same 16 only at this scale.
            this.PK11404A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11404D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11404D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11404E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11404E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11405A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11405D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11405D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11405E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11405E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11406A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11406D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11406D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11406E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11406E.Margin = new Thickness(this.ZH10 * this.ZH3);
            // E margin example for the fourth group: ZH10 = 1.5 and ZH3 = 0.8 give 1.2 on each
            // side of PK11407E.
            this.PK11407A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11407D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11407D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11407E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11407E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11408A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11408D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11408D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11408E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11408E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11409A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11409D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11409D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11409E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11409E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11410A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11410D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11410D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11410E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11410E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11411A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11411D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11411D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11411E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11411E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11412A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11412D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11412D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11412E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11412E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11413A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11413D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11413D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11413E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11413E.Margin = new Thickness(this.ZH10 * this.ZH3);
            // PK11414 closes the fourth group, which has the same fourteen tiles as the third.
            this.PK11414A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11414D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11414D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11414E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            // Any exception thrown before this point means the fifth group below has not been
            // touched in this call.
            this.PK11414E.Margin = new Thickness(this.ZH10 * this.ZH3);
            // Tiles PK11501 to PK11510 follow, ten tiles with the same pattern. This is the last
            // block the method touches, so elements outside these names keep whatever sizes they
            // already had.
            this.PK11501A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            // The fifth group is the shortest, at ten tiles, but uses the same formulas, so its D
            // fonts match every other group's for the same field values.
            this.PK11501D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11501D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11501E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11501E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11502A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11502D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11502D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11502E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11502E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11503A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11503D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11503D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11503E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11503E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11504A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11504D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11504D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11504E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11504E.Margin = new Thickness(this.ZH10 * this.ZH3);
            // A negative ZH9 with a positive scale also gives negative D margins. For example, ZH9
            // = -2 and ZH3 = 1 give -2 on each side of PK11505D, which WPF accepts and which draws
            // the element past its slot.
            this.PK11505A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11505D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11505D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11505E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11505E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11506A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11506D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11506D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11506E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11506E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11507A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11507D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11507D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11507E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11507E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11508A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11508D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11508D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11508E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11508E.Margin = new Thickness(this.ZH10 * this.ZH3);
            this.PK11509A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11509D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11509D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11509E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            this.PK11509E.Margin = new Thickness(this.ZH10 * this.ZH3);
            // PK11510 is the final tile the method visits, so its A margin is the last A value set
            // in a call that completes.
            this.PK11510A.Margin = new Thickness(this.ZH11 + (this.ZH3 * this.ZH3 - this.ZH11));
            this.PK11510D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            this.PK11510D.Margin = new Thickness(this.ZH9 * this.ZH3);
            this.PK11510E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            // After this assignment every listed value is set, but layout has not run yet.
            // ActualWidth and ActualHeight of these elements still show the old sizes until WPF's
            // next layout pass or a call to UpdateLayout.
            this.PK11510E.Margin = new Thickness(this.ZH10 * this.ZH3);
        }
    }
}
