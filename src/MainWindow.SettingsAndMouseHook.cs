/*
 * Reads and writes window geometry in an INI file, and handles every global mouse-hook event to
 * drag, resize and rescale the ATH96 window. While the left button is held and Mobile is "true",
 * left-button move events shift ATH96 by the cursor's step and keep it on screen. Each step is
 * also added to the X1/Y1 totals. An XButton1 click ends that session. When PressMode is 1, it
 * turns the totals into a clamped resize for the active PanelMode, then clears all the drag
 * fields. The drag fields, the flag fields and the saved sizes are shared between these paths, so
 * their order in the handler matters.
 */
using System;
using System.Text;
using System.Windows;

namespace RALDAVIO
{
    public partial class MainWindow : Window
	{
		/// <summary>
		/// Reads one value from the INI file whose path is held in str, through a 1024-character
		/// buffer, so longer values come back cut short. When the section or key is absent, the
		/// Win32 call copies def into the buffer, so callers get def back.
		/// </summary>
		public string ContentReader(string area, string key, string def)
		{
			StringBuilder stringBuilderContent = new StringBuilder(1024);
			GetPrivateProfileString(area, key, def, stringBuilderContent, 1024, str);
			return stringBuilderContent.ToString();
		}

		/// <summary>
		/// Writes the window sizes and positions back to AVF.ini beside the exe, as whole numbers
		/// for the constructor's Convert.ToInt32; a missing file stays missing.
		/// </summary>
		private void RALDAVIO_saveing_file()
		{
			string ini = System.Windows.Forms.Application.StartupPath + "\\AVF.ini";
			if (!System.IO.File.Exists(ini))
			{
				return;
			}
			// The (int) casts cut toward zero, so 812.7 is stored as 812. RALDAVIO_Windows takes
			// the WinB size and the Left/Top pairs, and RALDAVIO_H.W. takes the WinHA, WinJHA and
			// WinSHA sizes.
			WritePrivateProfileString("RALDAVIO_Windows", "K.B.width", ((int)WinB_DX).ToString(), ini);
			WritePrivateProfileString("RALDAVIO_Windows", "K.B.height", ((int)WinB_DY).ToString(), ini);
			WritePrivateProfileString("RALDAVIO_Windows", "K.B.Left", ((int)B_Left).ToString(), ini);
			WritePrivateProfileString("RALDAVIO_Windows", "K.B.Top", ((int)B_Top).ToString(), ini);
			WritePrivateProfileString("RALDAVIO_Windows", "K.HW.Left", ((int)HW_Left).ToString(), ini);
			WritePrivateProfileString("RALDAVIO_Windows", "K.HW.Top", ((int)HW_Top).ToString(), ini);
			WritePrivateProfileString("RALDAVIO_Windows", "K.JP.Left", ((int)JP_Left).ToString(), ini);
			WritePrivateProfileString("RALDAVIO_Windows", "K.JP.Top", ((int)JP_Top).ToString(), ini);
			WritePrivateProfileString("RALDAVIO_Windows", "K.SC.Left", ((int)S_Left).ToString(), ini);
			WritePrivateProfileString("RALDAVIO_Windows", "K.SC.Top", ((int)S_Top).ToString(), ini);
			WritePrivateProfileString("RALDAVIO_Windows", "K.QM.Left", ((int)J_Left).ToString(), ini);
			WritePrivateProfileString("RALDAVIO_Windows", "K.QM.Top", ((int)J_Top).ToString(), ini);
			WritePrivateProfileString("RALDAVIO_H.W.", "H.W.width", ((int)WinHA_X).ToString(), ini);
			WritePrivateProfileString("RALDAVIO_H.W.", "H.W.height", ((int)WinHA_Y).ToString(), ini);
			WritePrivateProfileString("RALDAVIO_H.W.", "J.W.width", ((int)WinJHA_X).ToString(), ini);
			WritePrivateProfileString("RALDAVIO_H.W.", "J.W.height", ((int)WinJHA_Y).ToString(), ini);
			WritePrivateProfileString("RALDAVIO_H.W.", "S.W.width", ((int)WinSHA_X).ToString(), ini);
			WritePrivateProfileString("RALDAVIO_H.W.", "S.W.height", ((int)WinSHA_Y).ToString(), ini);
		}

		/// <summary>
		/// Global hook callback for every mouse event. Each one-shot flag below is cleared once
		/// handled, so move events that keep LastHookButton unchanged do not re-run them.
		/// </summary>
		private void m_WJZHook_OnMouseActivity(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Only click events update LastHookButton, so move events keep the name of the last button
			// clicked.
			if (e.Clicks > 0)
			{
				// e.Button.ToString() yields enum names such as "Left" and "XButton1", which are
				// the exact strings compared below.
				LastHookButton = e.Button.ToString();
			}
			// An XButton1 click ends the armed session: it stops the timers and applies the drag
			// totals in X1/Y1 as a resize when PressMode is 1.
			if (DragArmed == 1 && LastHookButton == "XButton1")
			{
				// With DragArmed and MoveButtonDown cleared, later events fall through both
				// branches until MoveButtonDown becomes 1 again.
				tapTimer.Stop();
				holdTimer.Stop();
				DragArmed = 0;
				MoveButtonDown = 0;
				if (PressMode == 1 && CollapseState == 0)
				{
					if (PanelMode == 1)
					{
						// Height shrinks by Y1 while Top moves down by Y1, so the bottom edge
						// stays put. From height 300 with MinA_Y 200, Y1 = 40 gives height 260 and
						// Top +40. Y1 = 150 would give 150, so it clamps instead: Top +100 and
						// height 200.
						if (Y1 > 0)
						{
							if (ATH96.Height - Y1 < MinA_Y)
							{
								ATH96.Top += ATH96.Height - MinA_Y;
								ATH96.Height = MinA_Y;
								WinB_DY = MinA_Y;
							}
							else
							{
								ATH96.Height -= Y1;
								WinB_DY -= Y1;
								ATH96.Top += Y1;
							}
						}
						else
						{
							// Y1 <= 0 grows the window upward. From height 300 with MaxA_Y 350, Y1
							// = -80 would give 380, so Top moves up 50 and the height becomes 350,
							// again keeping the bottom edge fixed.
							if (ATH96.Height - Y1 > MaxA_Y)
							{
								ATH96.Top -= MaxA_Y - ATH96.Height;
								ATH96.Height = MaxA_Y;
								WinB_DY = MaxA_Y;
							}
							else
							{
								ATH96.Height -= Y1;
								WinB_DY -= Y1;
								ATH96.Top += Y1;
							}
						}
						// Width takes X1 directly with Left untouched, so only the right edge
						// follows the drag, clamped to MinA_X..MaxA_X.
						if (ATH96.Width + X1 < MinA_X)
						{
							ATH96.Width = MinA_X;
							WinB_DX = MinA_X;
						}
						else
						{
							if (ATH96.Width + X1 > MaxA_X)
							{
								ATH96.Width = MaxA_X;
								WinB_DX = MaxA_X;
							}
							else
							{
								ATH96.Width += X1;
								WinB_DX += X1;
							}
						}
						// The tile scale ZH3 is the smaller of the width and height ratios, so the
						// tiles fit both ways. Ratios 0.75 and 1.0 give 0.75.
						ZH7 = WinB_DX / WinA_DX;
						ZH8 = WinB_DY / WinA_DY;
						if (ZH7 < ZH8)
						{
							ZH8 = ZH7;
						}
						ZH3 = ZH8;
						RescaleKeyboardTiles();
						RALDAVIO.IsHitTestVisible = true;
					}
					else
					{
						// PanelMode 2 uses the same bottom-anchored clamping with the MinH/MaxH
						// limits and stores the result in WinHA_X/Y. It does not rescale the
						// tiles.
						if (PanelMode == 2)
						{
							if (Y1 > 0)
							{
								if (ATH96.Height - Y1 < MinH_Y)
								{
									ATH96.Top += ATH96.Height - MinH_Y;
									ATH96.Height = MinH_Y;
									WinHA_Y = MinH_Y;
								}
								else
								{
									ATH96.Height -= Y1;
									WinHA_Y -= Y1;
									ATH96.Top += Y1;
								}
							}
							else
							{
								if (ATH96.Height - Y1 > MaxH_Y)
								{
									ATH96.Top -= MaxH_Y - ATH96.Height;
									ATH96.Height = MaxH_Y;
									WinHA_Y = MaxH_Y;
								}
								else
								{
									ATH96.Height -= Y1;
									WinHA_Y -= Y1;
									ATH96.Top += Y1;
								}
							}
							if (ATH96.Width + X1 < MinH_X)
							{
								ATH96.Width = MinH_X;
								WinHA_X = MinH_X;
							}
							else
							{
								if (ATH96.Width + X1 > MaxH_X)
								{
									ATH96.Width = MaxH_X;
									WinHA_X = MaxH_X;
								}
								else
								{
									ATH96.Width += X1;
									WinHA_X += X1;
								}
							}
						}
						else
						{
							// PanelMode 3 clamps with the MinJH/MaxJH limits into WinJHA_X/Y, then
							// reruns the scale step from the WinB/WinA ratios before redrawing the
							// tiles.
							if (PanelMode == 3)
							{
								if (Y1 > 0)
								{
									if (ATH96.Height - Y1 < MinJH_Y)
									{
										ATH96.Top += ATH96.Height - MinJH_Y;
										ATH96.Height = MinJH_Y;
										WinJHA_Y = MinJH_Y;
									}
									else
									{
										ATH96.Height -= Y1;
										WinJHA_Y -= Y1;
										ATH96.Top += Y1;
									}
								}
								else
								{
									if (ATH96.Height - Y1 > MaxJH_Y)
									{
										ATH96.Top -= MaxJH_Y - ATH96.Height;
										ATH96.Height = MaxJH_Y;
										WinJHA_Y = MaxJH_Y;
									}
									else
									{
										ATH96.Height -= Y1;
										WinJHA_Y -= Y1;
										ATH96.Top += Y1;
									}
								}
								if (ATH96.Width + X1 < MinJH_X)
								{
									ATH96.Width = MinJH_X;
									WinJHA_X = MinJH_X;
								}
								else
								{
									if (ATH96.Width + X1 > MaxJH_X)
									{
										ATH96.Width = MaxJH_X;
										WinJHA_X = MaxJH_X;
									}
									else
									{
										ATH96.Width += X1;
										WinJHA_X += X1;
									}
								}
								ZH7 = WinB_DX / WinA_DX;
								ZH8 = WinB_DY / WinA_DY;
								if (ZH7 < ZH8)
								{
									ZH8 = ZH7;
								}
								ZH3 = ZH8;
								RescaleKeyboardTiles();
								RALDAVIO.IsHitTestVisible = true;
							}
							else
							{
								// PanelMode 4 repeats the same steps with the MinSH/MaxSH limits
								// and WinSHA_X/Y.
								if (PanelMode == 4)
								{
									if (Y1 > 0)
									{
										if (ATH96.Height - Y1 < MinSH_Y)
										{
											ATH96.Top += ATH96.Height - MinSH_Y;
											ATH96.Height = MinSH_Y;
											WinSHA_Y = MinSH_Y;
										}
										else
										{
											ATH96.Height -= Y1;
											WinSHA_Y -= Y1;
											ATH96.Top += Y1;
										}
									}
									else
									{
										if (ATH96.Height - Y1 > MaxSH_Y)
										{
											ATH96.Top -= MaxSH_Y - ATH96.Height;
											ATH96.Height = MaxSH_Y;
											WinSHA_Y = MaxSH_Y;
										}
										else
										{
											ATH96.Height -= Y1;
											WinSHA_Y -= Y1;
											ATH96.Top += Y1;
										}
									}
									if (ATH96.Width + X1 < MinSH_X)
									{
										ATH96.Width = MinSH_X;
										WinSHA_X = MinSH_X;
									}
									else
									{
										if (ATH96.Width + X1 > MaxSH_X)
										{
											ATH96.Width = MaxSH_X;
											WinSHA_X = MaxSH_X;
										}
										else
										{
											ATH96.Width += X1;
											WinSHA_X += X1;
										}
									}
									ZH7 = WinB_DX / WinA_DX;
									ZH8 = WinB_DY / WinA_DY;
									if (ZH7 < ZH8)
									{
										ZH8 = ZH7;
									}
									ZH3 = ZH8;
									RescaleKeyboardTiles();
									RALDAVIO.IsHitTestVisible = true;
								}
							}
						}
					}
				}
				// These drag fields are cleared on every XButton1 end, resize or not, so the next
				// session's totals start from zero.
				X0 = 0;
				Y0 = 0;
				X1 = 0;
				Y1 = 0;
				X2 = 0;
				Y2 = 0;
				K0 = 2;
				ShiftState = 0;
				// The shift key's look and state are reset together with ShiftState and
				// ShiftKeyLit, and the captions are redrawn to match.
				PK11401C.Opacity = 0.0;
				PK11401E.Opacity = 1.0;
				ShiftKeyLit = 0;
				ShowKeyCaptions();
				// This runs after the resize branch, which needs PressMode == 1, so PressMode must not change
				// before it.
				if (LastHookButton == "XButton1" && PressMode == 1)
				{
					PressMode = 10;
					HW11116C.Opacity = 0.0;
					PK11115C.Opacity = 0.0;
					RALDAVIO.IsHitTestVisible = true;
					TH96HW.IsHitTestVisible = true;
					TH96HJ.IsHitTestVisible = true;
				}
			}
			else
			{
				// Mobile is compared as the exact string "true", so "True" does not enable
				// dragging.
				if (LastHookButton == "Left" && MoveButtonDown == 1 && Mobile == "true")
				{
					// The first qualifying event only arms the session and moves nothing. The next
					// event then measures from the X2/Y2 already stored.
					if (DragArmed == 0)
					{
						DragArmed = 1;
					}
					else
					{
						System.Drawing.Point P = System.Windows.Forms.Control.MousePosition;
						if (PressMode == 2 || PressMode == 0)
						{
							// This adds the cursor's step since the last event, P.X - X2, to Left.
							// With X2 500 and P.X 512, Left grows by 12.
							ATH96.Left -= X2 - P.X;
							ATH96.Top -= Y2 - P.Y;
							if (CollapseState == 0)
							{
								// Left is clamped to 0..ScreenWidth - WinB_DX, and Top is kept
								// ScreenMargin away from both screen edges. The upper bound is
								// applied last, so a window wider than the screen ends with a
								// negative Left.
								if (PanelMode == 1)
								{
									if (ATH96.Left < 0.0)
									{
										ATH96.Left = 0.0;
									}
									if (ATH96.Top < ScreenMargin)
									{
										ATH96.Top = ScreenMargin;
									}
									if (ATH96.Left > ScreenWidth - WinB_DX)
									{
										ATH96.Left = ScreenWidth - WinB_DX;
									}
									if (ATH96.Top > ScreenHeight - WinB_DY - ScreenMargin)
									{
										ATH96.Top = ScreenHeight - WinB_DY - ScreenMargin;
									}
								}
								else
								{
									if (PanelMode == 2)
									{
										if (ATH96.Left < 0.0)
										{
											ATH96.Left = 0.0;
										}
										if (ATH96.Top < ScreenMargin)
										{
											ATH96.Top = ScreenMargin;
										}
										if (ATH96.Left > ScreenWidth - WinHA_X)
										{
											ATH96.Left = ScreenWidth - WinHA_X;
										}
										if (ATH96.Top > ScreenHeight - WinHA_Y - ScreenMargin)
										{
											ATH96.Top = ScreenHeight - WinHA_Y - ScreenMargin;
										}
									}
									else
									{
										if (PanelMode == 3)
										{
											if (ATH96.Left < 0.0)
											{
												ATH96.Left = 0.0;
											}
											if (ATH96.Top < ScreenMargin)
											{
												ATH96.Top = ScreenMargin;
											}
											if (ATH96.Left > ScreenWidth - WinJHA_X)
											{
												ATH96.Left = ScreenWidth - WinJHA_X;
											}
											if (ATH96.Top > ScreenHeight - WinJHA_Y - ScreenMargin)
											{
												ATH96.Top = ScreenHeight - WinJHA_Y - ScreenMargin;
											}
										}
									}
								}
							}
							else
							{
								// A collapsed window (CollapseState 1) keeps ScreenMargin on all
								// four sides, using the WinC_X/WinC_Y size.
								if (CollapseState == 1)
								{
									if (ATH96.Left < ScreenMargin)
									{
										ATH96.Left = ScreenMargin;
									}
									if (ATH96.Top < ScreenMargin)
									{
										ATH96.Top = ScreenMargin;
									}
									if (ATH96.Left > ScreenWidth - WinC_X - ScreenMargin)
									{
										ATH96.Left = ScreenWidth - WinC_X - ScreenMargin;
									}
									if (ATH96.Top > ScreenHeight - WinC_Y - ScreenMargin)
									{
										ATH96.Top = ScreenHeight - WinC_Y - ScreenMargin;
									}
								}
							}
						}
						// X1/Y1 gather total travel even when PressMode rules out moving. With PressMode == 1
						// the drag then becomes the resize applied on XButton1.
						X1 += P.X - X2;
						Y1 += P.Y - Y2;
						// TravelX is the straight distance from X0, not the path length. From X0
						// 100 out to 300 and back to 150 it is 50.
						TravelX = Math.Abs(X0 - P.X);
						TravelY = Math.Abs(Y0 - P.Y);
						// Storing the current position makes the next event's step relative to
						// this one.
						X2 = P.X;
						Y2 = P.Y;
					}
				}
			}
			// QQQP is cleared with the hiding, so later XButton1 events skip this block.
			if (LastHookButton == "XButton1" && QQQP == 1)
			{
				QQQP = 0;
				QQQP1.Visibility = Visibility.Hidden;
				QQQP2.Visibility = Visibility.Hidden;
			}
			// PenState = 3 makes this run once per click.
			if (PenState == 1 && LastHookButton == "XButton1")
			{
				// On XButton1 the pen stroke's end point is recorded at the cursor in screen
				// coordinates, and the recognizeTimer is started.
				System.Drawing.Point p1 = System.Windows.Forms.Control.MousePosition;
				InsertTrackEnd(p1.X, p1.Y);
				recognizeTimer.Start();
				PenState = 3;
				StrokeX = p1.X;
				StrokeY = p1.Y;
				GrowStrokeBox();
			}
		}
	}
}
