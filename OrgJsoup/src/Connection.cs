using System;
using Android.Runtime;

namespace Org.Jsoup {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.jsoup']/interface[@name='Connection']"
	// Jsoup.Connect returns it; the Java object behind it is an org.jsoup.helper.HttpConnection.
	[Register ("org/jsoup/Connection", DoNotGenerateAcw=true)]
	public interface IConnection : global::Android.Runtime.IJavaObject {
		[Register ("get", "()Lorg/jsoup/nodes/Document;", "GetGetHandler")]
		global::Org.Jsoup.Nodes.Document Get ();
	}
}

namespace Org.Jsoup.Helper {

	// The same Java interface as Org.Jsoup.IConnection, as the HttpConnection pieces name it.
	[Register ("org/jsoup/Connection", DoNotGenerateAcw=true)]
	public interface IConnection : global::Org.Jsoup.IConnection {
	}

	[Register ("org/jsoup/Connection$Base", DoNotGenerateAcw=true)]
	public interface IBase : global::Android.Runtime.IJavaObject {
	}

	[Register ("org/jsoup/Connection$KeyVal", DoNotGenerateAcw=true)]
	public interface IKeyVal : global::Android.Runtime.IJavaObject {
	}

	[Register ("org/jsoup/Connection$Request", DoNotGenerateAcw=true)]
	public interface IRequest : IBase {
	}

	[Register ("org/jsoup/Connection$Response", DoNotGenerateAcw=true)]
	public interface IResponse : IBase {
	}

	// Wraps the Connection$Response that execute() and response() return (HttpConnection$Response, not bound).
	internal class IResponseInvoker : global::Java.Lang.Object, IResponse {
		public IResponseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
