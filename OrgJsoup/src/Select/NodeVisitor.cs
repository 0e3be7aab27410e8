using Android.Runtime;
using Org.Jsoup.Nodes;
 
namespace Org.Jsoup.Select
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.jsoup.select']/interface[@name='NodeVisitor']"
	[Register ("org/jsoup/select/NodeVisitor", "", "Org.Jsoup.Select.INodeVisitorInvoker")]
	public interface INodeVisitor : global::Android.Runtime.IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/interface[@name='NodeVisitor']/method[@name='head' and count(parameter)=2 and parameter[1][@type='org.jsoup.nodes.Node'] and parameter[2][@type='int']]"
		[Register ("head", "(Lorg/jsoup/nodes/Node;I)V", "GetHead_Lorg_jsoup_nodes_Node_IHandler:Org.Jsoup.Select.INodeVisitorInvoker, Jsoup")]
		void Head (global::Org.Jsoup.Nodes.Node node, int depth);
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jsoup.select']/interface[@name='NodeVisitor']/method[@name='tail' and count(parameter)=2 and parameter[1][@type='org.jsoup.nodes.Node'] and parameter[2][@type='int']]"
		[Register ("tail", "(Lorg/jsoup/nodes/Node;I)V", "GetTail_Lorg_jsoup_nodes_Node_IHandler:Org.Jsoup.Select.INodeVisitorInvoker, Jsoup")]
		void Tail (global::Org.Jsoup.Nodes.Node node, int depth);
	}
}
