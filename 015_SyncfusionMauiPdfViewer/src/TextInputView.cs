/*
 * Detects the Android soft keyboard from window layout changes and reports its height to a form
 * widget. LayoutListener runs on each global layout. Only while its EditText has focus does it
 * compare the visible display frame with the root view height. AndroidKeyboardEventArgs carries
 * the resulting height.
 */
using Android.Views;
using Android.Widget;
using System;
using Syncfusion.Maui.Core;
using Object = Java.Lang.Object;

namespace Syncfusion.Maui.PdfViewer
{
    internal class LayoutListener : Object, ViewTreeObserver.IOnGlobalLayoutListener
    {
        private EditText editText;

        private FormWidget formItem;

        public LayoutListener(EditText editText, FormWidget formItem)
        {
            this.editText = editText;
            this.formItem = formItem;
        }

        public void OnGlobalLayout()
        {
            if (this.editText.IsFocused)
            {
                Android.Graphics.Rect rect = new Android.Graphics.Rect();
                if (this.editText.Context is Android.App.Activity activity && activity.Window != null && activity.Window.DecorView != null && activity.Window.DecorView.RootView != null)
                {
                    activity.Window.DecorView.GetWindowVisibleDisplayFrame(rect);
                    int screenHeight = activity.Window.DecorView.RootView.Height;
                    int keypadHeight = screenHeight - rect.Bottom;

                    // A gap of more than 20% of the screen counts as a keyboard; for example, a
                    // 2000-pixel screen with a visible bottom of 1200 gives 800, which is above
                    // 400.
                    if (keypadHeight > screenHeight * 0.2)
                    {
                        if (activity.Resources != null && activity.Resources.DisplayMetrics != null)
                        {
                            // Dividing by the density converts pixels to density-independent
                            // units; 800 at a density of 2.5 gives 320.
                            int keyboardHeightInPx = (int)((float)keypadHeight / activity.Resources.DisplayMetrics.Density);
                            AndroidKeyboardEventArgs args = new AndroidKeyboardEventArgs(keyboardHeightInPx);
                            this.formItem.OnKeyboardAppeared(args);
                        }
                    }
                }
            }
        }
    }

    internal class AndroidKeyboardEventArgs : EventArgs
    {
        /// <summary>
        /// Height in density-independent units, as computed by LayoutListener.
        /// </summary>
        internal int KeyboardHeight { get; }

        public AndroidKeyboardEventArgs(int keyboardHeight)
        {
            KeyboardHeight = keyboardHeight;
        }
    }
}
