// Stand-in for Android.Views.LayoutInflater of Mono.Android: builds views from the app's Resources/layout/*.axml.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Widget;

namespace Android.Views
{
    public class LayoutInflater : Java.Lang.Object
    {
        static readonly XNamespace A = "http://schemas.android.com/apk/res/android";
        static Dictionary<string, Type> types;

        readonly Context context;

        LayoutInflater(Context context) { this.context = context; }

        public static LayoutInflater From(Context context) => new LayoutInflater(context);

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var name = ResourceNames.NameOf("Layout", resource) ?? throw new InvalidOperationException("no layout resource 0x" + resource.ToString("x"));
            // The layout's source XML is read from the app's folder at run time, where Android
            // inflates the compiled binary XML packed with the app.
            var xml = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "Resources", "layout", name + ".axml")).Root;
            var v = Build(xml, root != null);
            if (!attachToRoot || root == null) return v;
            root.AddView(v);
            return root;
        }

        // As on Android, a view gets layout params from its parent: every child, and the root only if a root was given.
        View Build(XElement e, bool withParams)
        {
            var v = (View)Activator.CreateInstance(TypeOf(e.Name.LocalName), context);
            // Only id, visibility, enabled, text and hint are applied here; Android applies every
            // attribute the view class reads.
            foreach (var at in e.Attributes().Where(a => a.Name.Namespace == A))
            {
                string s = at.Value;
                switch (at.Name.LocalName)
                {
                    case "id": v.Id = Ref(s, "Id"); break;
                    case "visibility": v.Visibility = s == "gone" ? ViewStates.Gone : s == "invisible" ? ViewStates.Invisible : ViewStates.Visible; break;
                    case "enabled": v.Enabled = s != "false"; break;
                    case "text": if (v is TextView t) t.Text = Text(s); break;
                    case "hint": if (v is TextView h) h.Hint = Text(s); break;
                }
            }
            if (withParams) v.LayoutParameters = new ViewGroup.LayoutParams(Dim(e, "layout_width"), Dim(e, "layout_height"));
            if (v is ViewGroup g) foreach (var c in e.Elements()) g.AddView(Build(c, true));
            return v;
        }

        /// <summary>
        /// Any value but wrap_content, a size such as 48dp included, gives MatchParent here, where
        /// Android keeps the fixed size.
        /// </summary>
        static int Dim(XElement e, string name) => (string)e.Attribute(A + name) == "wrap_content" ? ViewGroup.LayoutParams.WrapContent : ViewGroup.LayoutParams.MatchParent;

        string Text(string s) => s.StartsWith("@string/") ? context.GetString(Ref(s, "String")) : s;

        static int Ref(string s, string kind)
        {
            if (s.StartsWith("@android:id/"))
            {
                var f = typeof(Android.Resource.Id).GetField(char.ToUpper(s[12]) + s.Substring(13));
                return f != null ? (int)f.GetValue(null) : throw new InvalidOperationException("no framework id " + s);
            }
            var name = s.Substring(s.IndexOf('/') + 1);
            return ResourceNames.IdOf(kind, name) ?? throw new InvalidOperationException("no resource " + s);
        }

        static Type TypeOf(string tag)
        {
            types ??= typeof(View).Assembly.GetTypes().Where(t => typeof(View).IsAssignableFrom(t) && !t.IsAbstract).ToDictionary(t => t.Name);
            // A Java class name (android.support.v4.widget.DrawerLayout, com.google.android.gms.ads.AdView) by its last segment.
            var r = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(tag, false, true)).FirstOrDefault(t => t != null);
            if (r != null || types.TryGetValue(tag.Substring(tag.LastIndexOf('.') + 1), out r)) return r;
            // Android throws InflateException for an unknown tag; here it is an
            // InvalidOperationException with the same kind of message.
            throw new InvalidOperationException("Binary XML: error inflating class " + tag);
        }
    }
}
