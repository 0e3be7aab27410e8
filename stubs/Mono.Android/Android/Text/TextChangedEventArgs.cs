// Stand-in for Android.Text.TextChangedEventArgs of Mono.Android.
using System;
using System.Collections.Generic;

namespace Android.Text
{
    /// <summary>
    /// Only the text is carried here, where Mono.Android's TextChangedEventArgs also gives Start,
    /// BeforeCount and AfterCount.
    /// </summary>
    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(IEnumerable<char> text)
        {
            Text = text;
        }

        public IEnumerable<char> Text { get; }
    }
}
