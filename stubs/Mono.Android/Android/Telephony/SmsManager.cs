// Stands in for Android.Telephony.SmsManager: each message sent is recorded in Sent, which the phone shows.
using System;
using System.Collections.Generic;
using Android.App;

namespace Android.Telephony;

public sealed class SmsManager : Java.Lang.Object
{
    public static readonly List<(string To, string Text)> Sent = new();

    public static SmsManager Default { get; } = new SmsManager();

    SmsManager() { }

    public void SendTextMessage(string destinationAddress, string scAddress, string text, PendingIntent sentIntent, PendingIntent deliveryIntent)
    {
        if (string.IsNullOrEmpty(destinationAddress) || string.IsNullOrEmpty(text)) throw new ArgumentException("Invalid destinationAddress or text");
        lock (Sent) Sent.Add((destinationAddress, text));
    }
}
