// Stands in for Android.Print: the code's own print flow runs, and nothing is printed.
namespace Android.Print;

public class PrintManager : Java.Lang.Object
{
    public void Print(string printJobName, PrintDocumentAdapter documentAdapter, PrintAttributes attributes) { }
}

public class PrintDocumentAdapter : Java.Lang.Object
{
    internal PrintDocumentAdapter() { }
}

public sealed class PrintAttributes : Java.Lang.Object
{
    PrintAttributes() { }
}
