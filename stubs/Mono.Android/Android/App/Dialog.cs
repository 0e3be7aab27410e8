// Stand-in for Android.App.Dialog and AlertDialog of Mono.Android: a shown dialog sits in Host.Dialogs over the current screen.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;

namespace Android.App
{
    public class Dialog : Java.Lang.Object
    {
        public Dialog(Context context) { Context = context; }

        public Context Context { get; }
        public string Title { get; private set; }
        public View ContentView { get; private set; }
        public bool Cancelable { get; private set; } = true;
        public bool IsShowing { get; private set; }

        public void SetTitle(string title) => Title = title;
        public void SetCancelable(bool flag) => Cancelable = flag;
        public void SetContentView(int layoutResID) => ContentView = LayoutInflater.From(Context).Inflate(layoutResID, null);
        public View FindViewById(int id) => ContentView?.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        public virtual void Show()
        {
            if (IsShowing) return;
            IsShowing = true;
            Host.Dialogs.Add(this);
        }

        public void Cancel() => Dismiss();

        public void Dismiss()
        {
            IsShowing = false;
            Host.Dialogs.Remove(this);
        }
    }

    public class AlertDialog : Dialog
    {
        public const int ButtonPositive = -1;
        readonly List<(int Which, string Text, EventHandler<DialogClickEventArgs> Handler)> buttons = new List<(int, string, EventHandler<DialogClickEventArgs>)>();

        protected internal AlertDialog(Context context) : base(context) { }

        public string Message { get; private set; }
        public IEnumerable<string> Buttons { get { foreach (var b in buttons) yield return b.Text; } }

        public void SetMessage(string message) => Message = message;
        /// <summary>
        /// The icon is ignored in this stub, whereas Android shows it beside the title.
        /// </summary>
        public void SetIcon(int iconId) { }
        public void SetButton(string text, EventHandler<DialogClickEventArgs> handler) => SetButton(ButtonPositive, text, handler);

        void SetButton(int which, string text, EventHandler<DialogClickEventArgs> handler)
        {
            buttons.RemoveAll(b => b.Which == which);
            buttons.Add((which, text, handler));
        }

        // A tap on the button with this text: its handler runs, then the dialog is dismissed.
        public void ClickButton(string text)
        {
            var b = buttons.Find(x => x.Text == text);
            if (b.Text == null) throw new ArgumentException("no button " + text);
            b.Handler?.Invoke(this, new DialogClickEventArgs());
            Dismiss();
        }

        public class Builder : Java.Lang.Object
        {
            readonly AlertDialog dialog;

            public Builder(Context context) { dialog = new AlertDialog(context); }

            public Builder SetTitle(string title) { dialog.SetTitle(title); return this; }
            public Builder SetMessage(string message) { dialog.SetMessage(message); return this; }
            public Builder SetIcon(int iconId) { dialog.SetIcon(iconId); return this; }
            public Builder SetCancelable(bool cancelable) { dialog.SetCancelable(cancelable); return this; }
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.SetButton(ButtonPositive, text, handler); return this; }
            /// <summary>
            /// Returns the single dialog this builder fills, so repeated calls share one object;
            /// Android's Create builds a new dialog on each call.
            /// </summary>
            public AlertDialog Create() => dialog;
            public AlertDialog Show() { dialog.Show(); return dialog; }
        }
    }
}
