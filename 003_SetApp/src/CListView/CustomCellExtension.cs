/*
 * Turns a cell's value strings into Xamarin.Forms controls, and later pushes new value strings
 * into those controls. A value is one of six fixed on/off tokens for switches, radio buttons and
 * checkboxes, or a pipe-separated token whose first segment picks an icon, entry, separator, HTML
 * label or sized label, or else plain text shown as a label. CreateControl builds the control for
 * one position of a CustomCell and wires its user events back to the cell: first UpdateValue, then
 * the cell's Callback. SetControlValue finds the control that was already built in a StackLayout
 * by child index and updates it in place. Text colors come from bindings named after the position
 * plus "Color".
 */
using System;
using SetApp.Controls;
using Xamarin.Forms;
using RadioButton = SetApp.Controls.RadioButton;
using CheckBox = SetApp.Controls.CheckBox;

namespace SetApp.CListView
{
    internal static class CustomCellExtension
    {
        /// <summary>
        /// Animation handle name for the icon's fade; starting the flash and aborting it both look
        /// it up by this name.
        /// </summary>
        static string RIGHT_COLOR_FLASH = "rightColorFlashing";
        
        /// <summary>
        /// Exact tokens are checked before prefixes. "{##IconRotate" also starts with "{##Icon", so
        /// both reach CreateIcon and only the rotate flag differs. Any string that matches nothing,
        /// including an unknown token, becomes a plain label showing the whole string.
        /// </summary>
        internal static View CreateControl(this string controlType, CustomCell.Position position, CustomCell parent, bool firstIteminRow = true)
        {
            View view;
            if (controlType == "{##Switch|on|##}" || controlType == "{##Switch|off|##}")
            {
                view = CreateSwitch(controlType, position, parent);
            }
            else if (controlType == "{##Radio|on|##}" || controlType == "{##Radio|off|##}")
            {
                view = CreateRadioButton(controlType, position, parent);
            }
            else if (controlType == "{##Check|on|##}" || controlType == "{##Check|off|##}")
            {
                view = CreateCheckBox(controlType, position, parent);
            }
            else if (controlType.StartsWith("{##Icon", StringComparison.Ordinal))
            {
                bool rotate = controlType.StartsWith("{##IconRotate", StringComparison.Ordinal);
                view = CreateIcon(controlType, position, parent, rotate);
            }
            else if (controlType.StartsWith("{##Entry", StringComparison.Ordinal))
            {
                view = CreateEntry(controlType, position, parent);
            }
            else if (controlType.StartsWith("{##Seperator", StringComparison.Ordinal))
            {
                view = CreateSeperator(controlType, position, parent);
            }
            else if (controlType.StartsWith("{##HtmlLabel", StringComparison.Ordinal))
            {
                view = CreateHtmlLabel(controlType, position, parent, firstIteminRow);
            }
            else if (controlType.StartsWith("{##SizedLabel", StringComparison.Ordinal))
            {
                view = CreateSizedLabel(controlType, position, parent, firstIteminRow);
            }
            else
            {
                view = CreateLabel(controlType, position, parent, firstIteminRow);
            }

            // Creators return null on their early-exit branch; an error label is shown instead, so
            // the caller always gets a view.
            if (view == null)
            {
                return new Label() { Text = "CustomCellExtension Error while creating control" };
            }

            return view;
        }

        /// <summary>
        /// Updates the control CreateControl built rather than rebuilding it, so it depends on the
        /// stack's layout. Top controls are read at Children[0], and Bottom text controls at
        /// Children[1]. The casts assume the value is the same kind as the control that was
        /// created; a different kind throws InvalidCastException.
        /// </summary>
        public static void SetControlValue(this string controlValue, StackLayout stack, CustomCell.Position pos)
        {
            // An empty stack has no control to update, so the value is dropped.
            if (stack.Children.Count == 0)
            {
                return;
            }

            // Setting IsToggled raises Toggled. The handler in CreateSwitch then notifies only if
            // the new token differs from the cell's stored value for this position.
            if (controlValue == "{##Switch|on|##}" || controlValue == "{##Switch|off|##}")
            {
                ((Switch)stack.Children[0]).IsToggled = controlValue.Equals("{##Switch|on|##}", StringComparison.OrdinalIgnoreCase);
                return;
            }

            if (controlValue == "{##Radio|on|##}" || controlValue == "{##Radio|off|##}")
            {
                ((RadioButton)stack.Children[0]).Checked = controlValue.Equals("{##Radio|on|##}", StringComparison.OrdinalIgnoreCase);
                return;
            }

            if (controlValue == "{##Check|on|##}" || controlValue == "{##Check|off|##}")
            {
                ((CheckBox)stack.Children[0]).Checked = controlValue.Equals("{##Check|on|##}", StringComparison.OrdinalIgnoreCase);
                return;
            }

            // Segment 1 is the glyph text. A plain Icon token stops a rotation running under the
            // name "Rotate". An IconRotate token does not start one here, since only CreateIcon
            // starts it.
            if (controlValue.StartsWith("{##Icon", StringComparison.Ordinal))
            {
                var value = controlValue.Split('|');
                // A token without a pipe has no text segment, so it is ignored.
                if (value.Length < 2)
                {
                    return;
                }

                ((MaterialIcon)stack.Children[0]).Text = value[1];
                
                if (!controlValue.StartsWith("{##IconRotate", StringComparison.Ordinal)
                    && ((MaterialIcon) stack.Children[0]).AnimationIsRunning("Rotate"))
                {
                    ((MaterialIcon) stack.Children[0]).AbortAnimation("Rotate");
                }
                return;
            }


            if (controlValue.StartsWith("{##Entry", StringComparison.Ordinal))
            {
                var value = controlValue.Split('|');
                if (value.Length < 2)
                {
                    return;
                }

                // Only Top and Bottom are handled; an Entry value for Left or Right changes
                // nothing.
                if (pos == CustomCell.Position.Top)
                {
                    ((CustomEntry)stack.Children[0]).Text = value[1];
                }
                else if (pos == CustomCell.Position.Bottom)
                {
                    ((CustomEntry)stack.Children[1]).Text = value[1];
                }

                return;
            }


            if (controlValue.StartsWith("{##HtmlLabel", StringComparison.Ordinal))
            {
                var value = controlValue.Split('|');
                if (value.Length < 2)
                {
                    return;
                }

                // Unlike Entry, every position other than Top writes to Children[1].
                if (pos == CustomCell.Position.Top)
                {
                    ((HtmlLabel)stack.Children[0]).Text = value[1];
                }
                else
                {
                    ((HtmlLabel) stack.Children[1]).Text = value[1];
                }

                return;
            }

            if (controlValue.StartsWith("{##SizedLabel", StringComparison.Ordinal))
            {
                var value = controlValue.Split('|');
                if (value.Length < 2)
                {
                    return;
                }

                if (pos == CustomCell.Position.Top)
                {
                    ((Label)stack.Children[0]).Text = value[1];
                }
                else
                {
                    ((Label)stack.Children[1]).Text = value[1];
                }

                return;
            }

            // For plain text, Top always casts Children[0] to Label.
            if (stack.Children.Count > 0 && pos == CustomCell.Position.Top) ((Label) stack.Children[0]).Text = controlValue;

            // Bottom compares the exact runtime type, so a subclass of Label or CustomEntry at
            // Children[1] is left unchanged.
            if (stack.Children.Count > 1 && pos == CustomCell.Position.Bottom & stack.Children[1].GetType() == typeof(Label))
            {
                ((Label)stack.Children[1]).Text = controlValue;
            }
            else if (stack.Children.Count > 1 && pos == CustomCell.Position.Bottom & stack.Children[1].GetType() == typeof(CustomEntry))
            {
                ((CustomEntry)stack.Children[1]).Text = controlValue;
            }
        }

        /// <summary>
        /// BindingContext is the cell itself, so "IsEnabled" binds to the cell's IsEnabled and not
        /// to the model.
        /// </summary>
        private static View CreateSwitch(string value, CustomCell.Position position, CustomCell parent)
        {
            var control = new Switch { IsToggled = value.Equals("{##Switch|on|##}", StringComparison.OrdinalIgnoreCase), BindingContext = parent };
            control.SetBinding(Switch.IsEnabledProperty, "IsEnabled");
            control.Toggled += (sender, e) =>
            {
                var item = new CallbackItem
                {
                    Control = (CustomCellModel)parent.BindingContext,
                    Value = e.Value ? "{##Switch|on|##}" : "{##Switch|off|##}",
                    Position = position,
                    State = control.IsToggled ? "On" : "Off"
                };

                // Skips when the cell already stores this token for the position. A toggle that
                // leaves the stored value unchanged therefore neither rewrites it nor calls back.
                if (parent.GetPropertyForPos(position) == item.Value)
                {
                    return;
                }

                // The value is stored before Callback runs, so the callback sees the cell already
                // holding the new token.
                parent.UpdateValue(position, item.Value);
                parent.Callback?.Invoke(item);
            };
            return control;
            
        }

        /// <summary>
        /// Same guard, then store, then notify pattern as the switch, but with no IsEnabled binding
        /// and no State on the callback item.
        /// </summary>
        private static View CreateRadioButton(string data, CustomCell.Position position, CustomCell parent)
        {
            var control = new RadioButton { Checked = data.Equals("{##Radio|on|##}", StringComparison.OrdinalIgnoreCase) };
            control.CheckedChanged += (sender, e) =>
            {
                var item = new CallbackItem
                {
                    Control = (CustomCellModel)parent.BindingContext,
                    Value = e.Value ? "{##Radio|on|##}" : "{##Radio|off|##}",
                    Position = position
                };

                if (parent.GetPropertyForPos(position) == item.Value)
                {
                    return;
                }

                parent.UpdateValue(position, item.Value);
                parent.Callback?.Invoke(item);
            };
            return control;
            
        }


        /// <summary>
        /// Same guard, then store, then notify pattern as the radio button, using the check tokens.
        /// </summary>
        private static View CreateCheckBox(string data, CustomCell.Position position, CustomCell parent)
        {
            var control = new CheckBox { Checked = data.Equals("{##Check|on|##}", StringComparison.OrdinalIgnoreCase) };
            control.CheckBoxCheckedChanged += (sender, e) =>
            {
                var item = new CallbackItem
                {
                    Value = e.Value ? "{##Check|on|##}" : "{##Check|off|##}",
                    Control = (CustomCellModel)parent.BindingContext,
                    Position = position
                };

                if (parent.GetPropertyForPos(position) == item.Value)
                {
                    return;
                }

                parent.UpdateValue(position, item.Value);
                parent.Callback?.Invoke(item);
            };
            return control;
            
        }

        /// <summary>
        /// Reads data as segments: 1 is the glyph text, 2 the font size, 3 the flash length in
        /// milliseconds. For example, "{##Icon|x|24|500|##}" gives size 24 and a 500 ms fade.
        /// </summary>
        private static View CreateIcon(string data, CustomCell.Position position, CustomCell parent, bool rotate = false)
        {
            var value = data.Split('|');
            if (value.Length < 1)
            {
                return null;
            }

            // A missing part is parsed like an unparsable one. A failed parse leaves size at 0,
            // which the negative check below does not catch.
            Double.TryParse(value.Length > 2 ? value[2] : null, out Double size);
            Int32.TryParse(value.Length > 3 ? value[3] : null, out Int32 flashMs);

            // Only an explicit negative size falls back to 20.
            if (size < 0)
            {
                size = 20;
            }

            // Left icons get a 10-unit right margin. The starting color is black on Top and gray
            // elsewhere, until the color binding below applies.
            var control = new MaterialIcon
            {
                Text = value[1],
                FontSize = size,
                Margin = position == CustomCell.Position.Left ? new Thickness(0, 0, 10, 0) : 0,
                TextColor = position == CustomCell.Position.Top ? Color.Black : Color.Gray,
            };

            // A failed parse leaves flashMs at 0, which is not -1, so it still starts
            // flashing, with 0 as the length. Only an explicit -1 turns flashing off.
            if (flashMs != -1)
            {
                if (!control.AnimationIsRunning(RIGHT_COLOR_FLASH))
                {
                    // Only alpha changes, from 0 to 1, while the current red, green and blue are
                    // kept, so the icon fades in from transparent on each cycle.
                    var colorAnimation = new Animation(alpha => control.TextColor = Color.FromRgba(
                            control.TextColor.R,
                            control.TextColor.G,
                            control.TextColor.B,
                            alpha)
                        ,0,
                        1,
                        Easing.SinInOut);

                    // flashMs sets the length of one fade in milliseconds; 16 is the frame
                    // rate. For example, 500 gives a half-second fade-in that repeats.
                    control.Animate(RIGHT_COLOR_FLASH, colorAnimation, 16, (uint) flashMs, repeat: () => true);
                }
            }
            else
            {
                if (control.AnimationIsRunning(RIGHT_COLOR_FLASH))
                {
                    control.AbortAnimation(RIGHT_COLOR_FLASH);
                }
            }

            // Runs Rotation from 360 down to 0 once every 1000 ms and repeats. The "Rotate" name
            // is what SetControlValue aborts for a plain Icon value.
            if (rotate)
            {
                var rotationAnimation = new Animation(d => control.Rotation = d
                    ,
                    360,
                    0,
                    Easing.Linear);

                control.Animate("Rotate", rotationAnimation,100U, 1000, repeat: () => true);
            }
            else
            {
                if (control.AnimationIsRunning("Rotate"))
                {
                    control.AbortAnimation("Rotate");
                }
            }

            control.SetBinding(VisualElement.IsEnabledProperty, "IsEnabled");
            // Binds to a path such as "TopColor" or "LeftColor" on the binding context, which can
            // replace the starting TextColor set above.
            control.SetBinding(Label.TextColorProperty, position.GetBindingName() + "Color");
            var tap = new TapGestureRecognizer();
            // Taps have no duplicate guard: each tap stores the current glyph text and notifies,
            // even if the text is unchanged.
            tap.Tapped += (s, e) =>
            {
                var item = new CallbackItem
                {
                    Control = (CustomCellModel)parent.BindingContext,
                    Position = position,
                    Value = control.Text
                };

                parent.UpdateValue(position, item.Value);
                parent.Callback?.Invoke(item);
            };
            control.GestureRecognizers.Add(tap);
            return control;
        }

        /// <summary>
        /// Segment 1 is the starting text and segment 2 an optional keyboard name read by
        /// GetKeyboard. Without segment 2, the keyboard is created with no flags.
        /// </summary>
        private static View CreateEntry(string data, CustomCell.Position position, CustomCell parent)
        {
            var value = data.Split('|');
            if (value.Length < 1)
            {
                return null;
            }

            var keyboard = value.Length > 2 ? value[2].GetKeyboard() : Keyboard.Create(KeyboardFlags.None);
            var control = new CustomEntry
            {
                Text = value[1],
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Entry)),
                Keyboard = keyboard
            };
            
            // Caps input at 20 characters by restoring the previous text when a change would go
            // past it. For example, pasting 25 characters into a 5-character entry leaves the 5
            // characters.
            control.TextChanged += (sender, e) =>
            {
                if (e.NewTextValue?.Length > 20)
                {
                    ((CustomEntry)sender).Text = e.OldTextValue;
                }
            };

            control.SetBinding(Entry.TextColorProperty, position.GetBindingName() + "Color");
            // Both focus handlers store the text wrapped by CustomCellStates.Entry, but pass the
            // raw text as the callback Value. State tells losing focus apart from gaining it.
            control.Unfocused += (sender, e) =>
            {
                var item = new CallbackItem
                {
                    Control = (CustomCellModel)parent.BindingContext,
                    Value = control.Text,
                    Position = position,
                    State = "{##EntryLost|Focus|##}"
                };

                parent.UpdateValue(position, CustomCellStates.Entry(control.Text));
                parent.Callback?.Invoke(item);
            };
            control.Focused += (sender, e) =>
            {
                var item = new CallbackItem
                {
                    Control = (CustomCellModel)parent.BindingContext,
                    Value = control.Text,
                    Position = position,
                    State = "{##EntryGet|Focus|##}"
                };

                parent.UpdateValue(position, CustomCellStates.Entry(control.Text));
                parent.Callback?.Invoke(item);
            };
            return control;
            
        }

        /// <summary>
        /// Only the token prefix matters. The rest of data and the position are ignored, and the
        /// result is a 2-unit gray line.
        /// </summary>
        private static View CreateSeperator(string data, CustomCell.Position position, CustomCell parent)
        {
            var value = data.Split('|');
            if (value.Length < 1)
            {
                return null;
            }

            return new BoxView {BackgroundColor = Color.Gray, HeightRequest = 2};
        }
        
        /// <summary>
        /// Shows data as it is, token markers included, since CreateControl sends every
        /// unrecognised string here.
        /// </summary>
        private static View CreateLabel(string data, CustomCell.Position position, CustomCell parent, bool firstitem)
        {
            var control = new Label { Text = data, VerticalOptions = LayoutOptions.CenterAndExpand, FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label))};
            control.SetBinding(Label.TextColorProperty, position.GetBindingName() + "Color");
            return control;
        }

        private static View CreateHtmlLabel(string controlType, CustomCell.Position position, CustomCell parent, bool firstIteminRow)
        {
            var value = controlType.Split('|');
            if (value.Length < 1)
            {
                return null;
            }

            // Segment 2 is the font size and must be present. A failed parse leaves 0, which is
            // kept. Only a negative value, such as "-1", selects the medium named size.
            Double.TryParse(value[2], out Double size);

            if (size < 0)
            {
                size = Device.GetNamedSize(NamedSize.Medium, typeof(Label));
            }

            var control = new HtmlLabel { Text = value[1], VerticalOptions = LayoutOptions.CenterAndExpand, FontSize = size};
            control.SetBinding(Label.TextColorProperty, position.GetBindingName() + "Color");
            return control;
        }

        /// <summary>
        /// Same segment layout and size rule as CreateHtmlLabel, but builds a plain Label instead
        /// of an HtmlLabel.
        /// </summary>
        private static View CreateSizedLabel(string controlType, CustomCell.Position position, CustomCell parent, bool firstIteminRow)
        {
            var value = controlType.Split('|');
            if (value.Length < 1)
            {
                return null;
            }

            Double.TryParse(value[2], out Double size);

            if (size < 0)
            {
                size = Device.GetNamedSize(NamedSize.Medium, typeof(Label));
            }

            var control = new Label() { Text = value[1], VerticalOptions = LayoutOptions.CenterAndExpand, FontSize = size};
            control.SetBinding(Label.TextColorProperty, position.GetBindingName() + "Color");
            return control;
        }
        
        /// <summary>
        /// Gives the prefix of the color property names on the binding context. A position outside
        /// these four yields "error", so its color binding path becomes "errorColor".
        /// </summary>
        private static string GetBindingName(this CustomCell.Position pos)
        {
            if (pos == CustomCell.Position.Top)
            {
                return "Top";
            }

            if (pos == CustomCell.Position.Bottom)
            {
                return "Bottom";
            }

            if (pos == CustomCell.Position.Right)
            {
                return "Right";
            }

            if (pos == CustomCell.Position.Left)
            {
                return "Left";
            }

            return "error";
        }

        /// <summary>
        /// Matches exact, case-sensitive names; any other name, such as "numeric", falls back to
        /// Keyboard.Default.
        /// </summary>
        private static Keyboard GetKeyboard(this string keyboard)
        {
            switch (keyboard)
            {
                case "Numeric":
                    return Keyboard.Numeric;
                case "Text":
                    return Keyboard.Text;
                case "Plain":
                    return Keyboard.Plain;
                default:
                    return Keyboard.Default;
            }
        }
    }
}
