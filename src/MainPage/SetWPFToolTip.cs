/*
 * Translates the visible text of WPF controls and attaches styled, translated tooltips to them by
 * walking a UIElementCollection. SetText replaces control text in place with the result of
 * PathTextUI. SetToolTip reads each control's current text and builds a tooltip from it through
 * PathToolTipUI. SetToolTipToNull removes those tooltips again. Menus are handed to the recursive
 * MenuItem helpers. SetToolTip and SetText use the control's current text as the lookup key, so
 * once SetText has replaced that text, SetToolTip looks up the translated string.
 */
namespace MainPage
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Threading;
    using Microsoft.Win32;
    using System.Windows.Controls.Primitives;
    using System.Security.Principal;

    
    static class SetWPFToolTip
    {
        #region 變數區

        /// <summary>
        /// Initial hover delay in milliseconds, applied through ToolTipService.SetInitialShowDelay
        /// to every element these methods touch. It is read at each call, so a change only affects
        /// controls processed afterwards.
        /// </summary>
        static internal int ToolTipDelay = 700;
        /// <summary>
        /// Passed to SetBetweenShowDelay. With 0 there is no window in which moving to a
        /// neighbouring element shows its tooltip at once, so each tooltip waits the full
        /// ToolTipDelay.
        /// </summary>
        static internal int ToolTipshowDelay = 0;

        #endregion 變數區

        /// <summary>
        /// Builds the same black, borderless tooltip as PathToolTipUI, placed 18 units right of and
        /// below the mouse point. It does so whatever Define.Language is, uses the given text as is
        /// without a lookup, and uses the Arial font.
        /// </summary>
        internal static ToolTip PathToolTipUIENFORCE(string Text)
        {
            ToolTip MyToolTip = new ToolTip()
            {
                Placement = PlacementMode.MousePoint,
                VerticalOffset = 18,
                HorizontalOffset = 18,
                Background = Brushes.Black,
                Foreground = Brushes.White,
                FontFamily = new FontFamily("Arial"),
                FontStretch = FontStretches.UltraExpanded,
                FontSize = 14,
                BorderThickness = new Thickness(0, 0, 0, 0),
                Content = Text
            };
            return MyToolTip;
        }

        /// <summary>
        /// Returns a styled tooltip holding the looked-up text for Text, or null. Callers assign
        /// the result straight to ToolTip, so a null result removes any tooltip the element already
        /// had.
        /// </summary>
        internal static ToolTip PathToolTipUI(string Text)
        {
            // When Define.Language equals 1033, every caller gets null, so SetToolTip clears
            // tooltips rather than setting them.
            if (Define.Language != 1033)
            {
                ToolTip MyToolTip = new ToolTip();
                MyToolTip.Placement = PlacementMode.MousePoint;
                MyToolTip.VerticalOffset = 18;
                MyToolTip.HorizontalOffset = 18;
                MyToolTip.Background = Brushes.Black;
                MyToolTip.Foreground = Brushes.White;
                MyToolTip.FontFamily = new FontFamily("Arial Unicode MS");
                MyToolTip.FontStretch = FontStretches.UltraExpanded;
                MyToolTip.FontSize = 14;
                MyToolTip.BorderThickness = new Thickness(0, 0, 0, 0);
                // The lookup result, not Text itself, becomes the content, so a key with no entry
                // cannot show the raw key.
                MyToolTip.Content = Language.ReturnToolTipMultiLan(Text);
                // An empty lookup result yields null rather than an empty black box under the
                // cursor.
                if (MyToolTip.Content.ToString() == "")
                {
                    return null;
                }

                return MyToolTip;
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// Falls back to the original text when the lookup yields an empty string. For example, if
        /// "Save" has no entry the result is "Save"; if it has one, the entry is returned.
        /// </summary>
        internal static string PathTextUI(string Text)
        {
            string Temp = Language.ReturnToolTipMultiLan(Text);
            if (Temp == "")
                return Text;
            else
                return Temp;
        }

        /// <summary>
        /// Dispatches on the exact runtime type name, so subclasses of these controls, and panels
        /// other than Grid, are skipped along with their children. Every handled element gets the
        /// shared delays before its tooltip is assigned.
        /// </summary>
        internal static void SetToolTip(UIElementCollection Control)
        {
            for (int i = 0; Control.Count > i; i++)
            {
                if (Control[i].GetType().Name == "Grid")
                {
                    Grid T = (Grid)Control[i];

                    // A Grid gets no tooltip of its own, only the delay settings, and then its
                    // children are processed recursively.
                    ToolTipService.SetInitialShowDelay(T, ToolTipDelay);
                    ToolTipService.SetBetweenShowDelay(T, ToolTipshowDelay);

                    SetToolTip(T.Children);
                }
                else if (Control[i].GetType().Name == "ComboBox")
                {
                    ComboBox T = (ComboBox)Control[i];
                    // The ComboBox tooltip comes from Text, which is the text of the current
                    // selection or input at the time of the call, not from the items.
                    T.ToolTip = PathToolTipUI(T.Text);

                    ToolTipService.SetInitialShowDelay(T, ToolTipDelay);
                    ToolTipService.SetBetweenShowDelay(T, ToolTipshowDelay);

                    if (T.Items.Count != 0)
                    {
                        for (int j = 0; T.Items.Count > j; j++)
                        {
                            // Every item of the ComboBox must be a ComboBoxItem for this cast.
                            // Each item's tooltip is built from its own Content.
                            ComboBoxItem P = (ComboBoxItem)T.Items[j];
                            ToolTipService.SetInitialShowDelay(P, ToolTipDelay);
                            ToolTipService.SetBetweenShowDelay(P, ToolTipshowDelay);
                            P.ToolTip = PathToolTipUI(P.Content.ToString());
                        }
                    }

                }
                else if (Control[i].GetType().Name == "Label")
                {
                    Label T = (Label)Control[i];
                    // A Label without content gets no tooltip.
                    if (T.Content != null && T.Content.ToString() != "")
                    {
                        ToolTipService.SetInitialShowDelay(T, ToolTipDelay);
                        ToolTipService.SetBetweenShowDelay(T, ToolTipshowDelay);

                        T.ToolTip = PathToolTipUI(T.Content.ToString());
                    }
                }
                else if (Control[i].GetType().Name == "TextBlock")
                {
                    TextBlock T = (TextBlock)Control[i];
                    if (T.Text != "")
                    {
                        ToolTipService.SetInitialShowDelay(T, ToolTipDelay);
                        ToolTipService.SetBetweenShowDelay(T, ToolTipshowDelay);
                        // Raises the display time to int.MaxValue milliseconds, so a TextBlock
                        // tooltip stays up for as long as the pointer rests on it instead of
                        // closing after the default duration.
                        ToolTipService.SetShowDuration(T, int.MaxValue);
                        T.ToolTip = PathToolTipUI(T.Text);
                    }
                }
                else if (Control[i].GetType().Name == "RadioButton")
                {
                    RadioButton T = (RadioButton)Control[i];
                    if (T.Content != null && T.Content.ToString() != "")
                    {
                        ToolTipService.SetInitialShowDelay(T, ToolTipDelay);
                        ToolTipService.SetBetweenShowDelay(T, ToolTipshowDelay);

                        T.ToolTip = PathToolTipUI(T.Content.ToString());
                    }
                }
                else if (Control[i].GetType().Name == "TextBox")
                {
                    TextBox T = (TextBox)Control[i];
                    if (T.Text != "")
                    {
                        ToolTipService.SetInitialShowDelay(T, ToolTipDelay);
                        ToolTipService.SetBetweenShowDelay(T, ToolTipshowDelay);
                        T.ToolTip = PathToolTipUI(T.Text);
                    }
                }
                else if (Control[i].GetType().Name == "ListBox")
                {
                    ListBox T = (ListBox)Control[i];

                    if (T.Items.Count != 0)
                    {
                        for (int j = 0; T.Items.Count > j; j++)
                        {
                            ListBoxItem P = (ListBoxItem)T.Items[j];
                            ToolTipService.SetInitialShowDelay(P, ToolTipDelay);
                            ToolTipService.SetBetweenShowDelay(P, ToolTipshowDelay);
                            // The item's Content is turned into text with ToString, so a
                            // non-string content is looked up by its ToString result.
                            P.ToolTip = PathToolTipUI(P.Content.ToString());
                        }
                    }
                }
                else if (Control[i].GetType().Name == "ListView")
                {
                    ListView T = (ListView)Control[i];

                    if (T.Items.Count != 0)
                    {
                        for (int j = 0; T.Items.Count > j; j++)
                        {
                            ListViewItem P = (ListViewItem)T.Items[j];
                            ToolTipService.SetInitialShowDelay(P, ToolTipDelay);
                            ToolTipService.SetBetweenShowDelay(P, ToolTipshowDelay);
                            P.ToolTip = PathToolTipUI(P.Content.ToString());
                        }
                    }
                }
                else if (Control[i].GetType().Name == "Menu")
                {
                    Menu T = (Menu)Control[i];
                    if (T.Items.Count != 0)
                    {
                        for (int j = 0; T.Items.Count > j; j++)
                        {
                            MenuItem Menu1 = (MenuItem)T.Items[j];

                            ToolTipService.SetInitialShowDelay(Menu1, ToolTipDelay);
                            ToolTipService.SetBetweenShowDelay(Menu1, ToolTipshowDelay);
                            // The top-level item gets its delays here, and SetMenuItemToolTip then
                            // sets the delays and tooltip for it and its nested items.
                            SetMenuItemToolTip(Menu1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces visible text with PathTextUI results for the same control types as SetToolTip,
        /// plus Button and CheckBox. Text with no entry is written back unchanged, because
        /// PathTextUI falls back to its input.
        /// </summary>
        internal static void SetText(UIElementCollection Control)
        {
            for (int i = 0; Control.Count > i; i++)
            {
                // As in SetToolTip, only a Grid is descended into; other panels and their children
                // are left untouched.
                if (Control[i].GetType().Name == "Grid")
                {
                    Grid T = (Grid)Control[i];

                    SetText(T.Children);
                }
                else if (Control[i].GetType().Name == "ComboBox")
                {
                    ComboBox T = (ComboBox)Control[i];

                    if (T.Items.Count != 0)
                    {
                        for (int j = 0; T.Items.Count > j; j++)
                        {
                            // Unlike SetToolTip, entries that are not ComboBoxItem, such as plain
                            // strings, are skipped rather than cast.
                            if (T.Items[j].GetType().Name == "ComboBoxItem")
                            {
                                ComboBoxItem P = (ComboBoxItem)T.Items[j];
                                P.Content = PathTextUI(P.Content.ToString());
                            }
                        }
                    }
                }
                else if (Control[i].GetType().Name == "Label")
                {
                    Label T = (Label)Control[i];
                    // Only text is translated; an image, a panel or no content stays as it is.
                    if (T.Content is string && T.Content.ToString() != "")
                    {
                        T.Content = PathTextUI(T.Content.ToString());
                    }
                }
                else if (Control[i].GetType().Name == "TextBlock")
                {
                    TextBlock T = (TextBlock)Control[i];
                    if (T.Text != "")
                    {
                        // Text is overwritten, so a second call uses the translated text as its
                        // lookup key.
                        T.Text = PathTextUI(T.Text);
                    }
                }
                else if (Control[i].GetType().Name == "RadioButton")
                {
                    RadioButton T = (RadioButton)Control[i];
                    if (T.Content is string && T.Content.ToString() != "")
                    {
                        T.Content = PathTextUI(T.Content.ToString());
                    }
                }
                else if (Control[i].GetType().Name == "Button")
                {
                    Button T = (Button)Control[i];
                    if (T.Content is string && T.Content.ToString() != "")
                    {
                        T.Content = PathTextUI(T.Content.ToString());
                    }

                    // == compares brush references, so only the shared Brushes.Transparent
                    // instance matches. Such a button gets its translated content as a tooltip;
                    // the content was set just above, so the tooltip carries the translated text.
                    if (T.Foreground == Brushes.Transparent)
                        T.ToolTip = T.Content;
                }
                else if (Control[i].GetType().Name == "CheckBox")
                {
                    CheckBox T = (CheckBox)Control[i];
                    if (T.Content is string && T.Content.ToString() != "")
                    {
                        T.Content = PathTextUI(T.Content.ToString());
                    }

                    // Same idea as the Button case, but keyed on the shared Brushes.White
                    // instance.
                    if (T.Foreground == Brushes.White)
                        T.ToolTip = T.Content;
                }
                else if (Control[i].GetType().Name == "TextBox")
                {
                    TextBox T = (TextBox)Control[i];
                    if (T.Text != "")
                    {
                        T.Text = PathTextUI(T.Text);
                    }
                }
                else if (Control[i].GetType().Name == "Menu")
                {
                    Menu T = (Menu)Control[i];
                    if (T.Items.Count != 0)
                    {
                        for (int j = 0; T.Items.Count > j; j++)
                        {
                            SetMenuItemText((MenuItem)T.Items[j]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Translates a MenuItem header and then walks its submenu items depth-first. Every item
        /// under it must be a MenuItem for the casts below.
        /// </summary>
        internal static void SetMenuItemText(MenuItem Control)
        {

            if (Control.Header.ToString() != "")
            {
                Control.Header = PathTextUI(Control.Header.ToString());
            }

            for (int i = 0; Control.Items.Count > i; i++)
            {
                MenuItem Menu2 = (MenuItem)Control.Items[i];
                SetMenuItemText(Menu2);
                if (Menu2.Items.Count > 0)
                {
                    for (int j = 0; j < Menu2.Items.Count; j++)
                    {
                        SetMenuItemText((MenuItem)Menu2.Items[j]);
                    }
                }
            }
        }

        /// <summary>
        /// Clears the ToolTip property on the same element kinds SetToolTip fills. The delay
        /// settings stay on the elements.
        /// </summary>
        internal static void SetToolTipToNull(UIElementCollection Control)
        {
            for (int i = 0; Control.Count > i; i++)
            {
                if (Control[i].GetType().Name == "Grid")
                {
                    Grid T = (Grid)Control[i];
                    SetToolTipToNull(T.Children);
                }
                else if (Control[i].GetType().Name == "ComboBox")
                {
                    ComboBox T = (ComboBox)Control[i];
                    // The ComboBox and each of its items are cleared separately, because
                    // SetToolTip sets both.
                    T.ToolTip = null;

                    if (T.Items.Count != 0)
                    {
                        for (int j = 0; T.Items.Count > j; j++)
                        {
                            // Same cast rule as SetToolTip: a non-ComboBoxItem entry throws.
                            ComboBoxItem P = (ComboBoxItem)T.Items[j];
                            P.ToolTip = null;
                        }
                    }
                }
                else if (Control[i].GetType().Name == "Label")
                {
                    Label T = (Label)Control[i];
                    T.ToolTip = null;
                }
                else if (Control[i].GetType().Name == "TextBlock")
                {
                    TextBlock T = (TextBlock)Control[i];
                    T.ToolTip = null;
                }
                else if (Control[i].GetType().Name == "RadioButton")
                {
                    RadioButton T = (RadioButton)Control[i];
                    T.ToolTip = null;
                }
                else if (Control[i].GetType().Name == "TextBox")
                {
                    TextBox T = (TextBox)Control[i];
                    T.ToolTip = null;
                }
                else if (Control[i].GetType().Name == "ListBox")
                {
                    ListBox T = (ListBox)Control[i];

                    if (T.Items.Count != 0)
                    {
                        for (int j = 0; T.Items.Count > j; j++)
                        {
                            ListBoxItem P = (ListBoxItem)T.Items[j];
                            P.ToolTip = null;
                        }
                    }
                }
                else if (Control[i].GetType().Name == "ListView")
                {
                    ListView T = (ListView)Control[i];

                    if (T.Items.Count != 0)
                    {
                        for (int j = 0; T.Items.Count > j; j++)
                        {
                        }
                    }
                }
                else if (Control[i].GetType().Name == "Menu")
                {
                    Menu T = (Menu)Control[i];
                    if (T.Items.Count != 0)
                    {
                        for (int j = 0; T.Items.Count > j; j++)
                        {
                            MenuItem Menu1 = (MenuItem)T.Items[j];
                            SetMenuItemToolTipToNull(Menu1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets delays and a tooltip on a MenuItem and its immediate children, then recurses into
        /// each child's own items. A header that is empty after ToString leaves that item's
        /// existing tooltip in place.
        /// </summary>
        internal static void SetMenuItemToolTip(MenuItem Control)
        {
            if (Control.Header.ToString() != "")
            {
                ToolTipService.SetInitialShowDelay(Control, ToolTipDelay);
                ToolTipService.SetBetweenShowDelay(Control, ToolTipshowDelay);
                Control.ToolTip = PathToolTipUI(Control.Header.ToString());
            }

            for (int i = 0; Control.Items.Count > i; i++)
            {
                MenuItem Menu2 = (MenuItem)Control.Items[i];
                if (Menu2.Header.ToString() != "")
                {
                    ToolTipService.SetInitialShowDelay(Menu2, ToolTipDelay);
                    ToolTipService.SetBetweenShowDelay(Menu2, ToolTipshowDelay);
                    Menu2.ToolTip = PathToolTipUI(Menu2.Header.ToString());
                }
                // Recursion covers deeper levels, because each grandchild's call repeats this same
                // loop over its own items.
                if (Menu2.Items.Count > 0)
                {
                    for (int j = 0; j < Menu2.Items.Count; j++)
                    {
                        SetMenuItemToolTip((MenuItem)Menu2.Items[j]);
                    }
                }

            }
        }

        /// <summary>
        /// Mirrors SetMenuItemToolTip but assigns null. Items whose header is empty keep any
        /// tooltip they have.
        /// </summary>
        internal static void SetMenuItemToolTipToNull(MenuItem Control)
        {
            if (Control.Header.ToString() != "")
            {
                Control.ToolTip = null;
            }

            for (int i = 0; Control.Items.Count > i; i++)
            {
                MenuItem Menu2 = (MenuItem)Control.Items[i];
                if (Menu2.Header.ToString() != "")
                {
                    Menu2.ToolTip = null;
                }
                if (Menu2.Items.Count > 0)
                {
                    for (int j = 0; j < Menu2.Items.Count; j++)
                    {
                        SetMenuItemToolTipToNull((MenuItem)Menu2.Items[j]);
                    }
                }
            }
        }
    }
}
