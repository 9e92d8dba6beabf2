// Stand-in for Android.Text.TextChangedEventArgs of Mono.Android.
using System;
using System.Collections.Generic;

namespace Android.Text
{
    public partial class TextChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Only the text is kept in this stub; Mono.Android's version also carries Start,
        /// BeforeCount and AfterCount.
        /// </summary>
        public TextChangedEventArgs(IEnumerable<char> text)
        {
            Text = text;
        }

        public IEnumerable<char> Text { get; }
    }
}
