// Stand-in for the text and button widgets of Android.Widget in Mono.Android: they hold their state and raise their events.
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Views;

namespace Android.Widget
{
    public class TextView : View
    {
        string text = "";

        public TextView(Context context) : base(context) { }

        public string Text
        {
            get => text;
            set
            {
                text = value ?? "";
                TextChanged?.Invoke(this, new TextChangedEventArgs(text));
            }
        }

        public string Hint { get; set; }
        public string Error { get; private set; }
        public event EventHandler<TextChangedEventArgs> TextChanged;

        public void SetError(string error, Drawable icon) => Error = error;

        // What the user's typing does: replaces the text and clears the error.
        public void Type(string value) { Text = value; Error = null; }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { }
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }
    }

    public class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context) { }
    }
}
