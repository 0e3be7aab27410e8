using System;
using Android.Runtime;

namespace Org.Jsoup.Parser
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.parser']/class[@name='ParseErrorList']"
	[global::Android.Runtime.Register ("org/jsoup/parser/ParseErrorList", DoNotGenerateAcw=true)]
	public class ParseErrorList : global::Java.Util.ArrayList {
		/* Empty Constructor: Used when managed object is created by JNI */
		protected ParseErrorList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
