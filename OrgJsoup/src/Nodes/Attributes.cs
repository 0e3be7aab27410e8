/*
 * Wraps three jsoup node classes, Attributes, Attribute and DataNode, as managed peers of Java
 * objects. Each type finds its Java class once by name and reports it through ThresholdClass and
 * ThresholdType. The generated calls use these to choose between virtual and non-virtual JNI
 * calls. DataNode also binds nodeName both ways: NodeName calls into Java, and n_NodeName lets
 * Java reach a managed override through the delegate that GetNodeNameHandler builds.
 */
using System;
using Android.Runtime;

namespace Org.Jsoup.Nodes {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Attributes']"
	[global::Android.Runtime.Register ("org/jsoup/nodes/Attributes", DoNotGenerateAcw=true)]
	public class Attributes : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and returns the stored
				// reference after that.
				return JNIEnv.FindClass ("org/jsoup/nodes/Attributes", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Attributes); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists; transfer says whether
		/// the wrapper takes over the given reference.
		/// </summary>
		protected Attributes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='Attribute']"
	[global::Android.Runtime.Register ("org/jsoup/nodes/Attribute", DoNotGenerateAcw=true)]
	public class Attribute : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jsoup/nodes/Attribute", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Attribute); }
		}

		protected Attribute (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='DataNode']"
	[global::Android.Runtime.Register ("org/jsoup/nodes/DataNode", DoNotGenerateAcw=true)]
	public class DataNode : global::Org.Jsoup.Nodes.Node {
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The new modifier hides Node's class_ref, so method lookups made from DataNode go to the
		/// DataNode class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jsoup/nodes/DataNode", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DataNode); }
		}

		protected DataNode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_nodeName;
#pragma warning disable 0169
		static Delegate GetNodeNameHandler ()
		{
			// The delegate is made once and kept, so the Java side always gets the same callback.
			if (cb_nodeName == null)
				cb_nodeName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NodeName);
			return cb_nodeName;
		}

		static IntPtr n_NodeName (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller and the
			// wrapper must not free it.
			global::Org.Jsoup.Nodes.DataNode __this = global::Java.Lang.Object.GetObject<global::Org.Jsoup.Nodes.DataNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is copied into a new Java string, whose local reference goes back
			// to the Java caller.
			return JNIEnv.NewString (__this.NodeName ());
		}
#pragma warning restore 0169

		static IntPtr id_nodeName;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.nodes']/class[@name='DataNode']/method[@name='nodeName' and count(parameter)=0]"
		[Register ("nodeName", "()Ljava/lang/String;", "GetNodeNameHandler")]
		public override unsafe string NodeName ()
		{
			if (id_nodeName == IntPtr.Zero)
				id_nodeName = JNIEnv.GetMethodID (class_ref, "nodeName", "()Ljava/lang/String;");
			try {
				// GetString with TransferLocalRef turns the returned Java string into a managed
				// one and frees its local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_nodeName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nodeName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
