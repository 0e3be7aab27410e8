/*
 * Wraps the Java class org.jsoup.parser.ParseError as two read-only properties, ErrorMessage and
 * Position. Each one forwards to the matching Java getter. Method IDs are fetched on first access
 * and cached in static fields. The n_ callbacks are reached through the handler names in the
 * Register attributes. They let Java call these getters on a managed subclass and receive the
 * value that subclass returns.
 */
using System;
using Android.Runtime;

namespace Org.Jsoup.Parser
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.parser']/class[@name='ParseError']"
	[global::Android.Runtime.Register ("org/jsoup/parser/ParseError", DoNotGenerateAcw=true)]
	public class ParseError : global::Java.Lang.Object {
		/// <summary>
		/// FindClass stores the ParseError class handle in java_class_handle on the first lookup
		/// and returns that stored handle on later reads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jsoup/parser/ParseError", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ParseError); }
		}

		/* Empty Constructor: Used when managed object is created by JNI */
		protected ParseError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getErrorMessage;
		public virtual unsafe string ErrorMessage {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.parser']/class[@name='ParseError']/method[@name='getErrorMessage' and count(parameter)=0]"
			[Register ("getErrorMessage", "()Ljava/lang/String;", "GetGetErrorMessageHandler")]
			get {
				if (id_getErrorMessage == IntPtr.Zero)
					id_getErrorMessage = JNIEnv.GetMethodID (class_ref, "getErrorMessage", "()Ljava/lang/String;");
				try {

					// When a subclass calls base.ErrorMessage, the nonvirtual branch runs Java's
					// ParseError.getErrorMessage without looping back into the subclass override.
					// TransferLocalRef lets GetString free the returned local reference after it
					// makes the managed string.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getErrorMessage), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getErrorMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		internal static IntPtr java_class_handle;

		static Delegate cb_getErrorMessage;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapper delegate on the first request and returns the same delegate
		/// afterwards.
		/// </summary>
		static Delegate GetGetErrorMessageHandler ()
		{
			if (cb_getErrorMessage == null)
				cb_getErrorMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetErrorMessage);
			return cb_getErrorMessage;
		}

		/// <summary>
		/// Turns the managed message into a new Java string. Its local reference becomes the JNI
		/// return value handed to the Java caller.
		/// </summary>
		static IntPtr n_GetErrorMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Parser.ParseError __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.ParseError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ErrorMessage);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getPosition. The result comes back as a JNI int, so there is no reference
		/// to release.
		/// </summary>
		static IntPtr id_getPosition;
		public virtual unsafe int Position {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.parser']/class[@name='ParseError']/method[@name='getPosition' and count(parameter)=0]"
			[Register ("getPosition", "()I", "GetGetPositionHandler")]
			get {
				if (id_getPosition == IntPtr.Zero)
					id_getPosition = JNIEnv.GetMethodID (class_ref, "getPosition", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getPosition);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPosition", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getPosition;
#pragma warning disable 0169
		static Delegate GetGetPositionHandler ()
		{
			if (cb_getPosition == null)
				cb_getPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPosition);
			return cb_getPosition;
		}

		/// <summary>
		/// Reads Position through the virtual property, so a subclass override supplies the number
		/// Java receives.
		/// </summary>
		static int n_GetPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jsoup.Parser.ParseError __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Parser.ParseError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Position;
		}
#pragma warning restore 0169
	}
}
