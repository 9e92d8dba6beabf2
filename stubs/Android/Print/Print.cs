// Stand-in for Android.Print and Android.Print.Pdf of Mono.Android: the print service writes a web view's document to the app's files folder.
using System.IO;
using Android.App;

namespace Android.Print
{
    /// <summary>The document a web view hands to printing: its name and the page it holds.</summary>
    public partial class PrintDocumentAdapter : Java.Lang.Object
    {
        internal string Name;
        internal string Document;
    }

    public partial class PrintAttributes : Java.Lang.Object
    {
        public sealed partial class MediaSize : Java.Lang.Object
        {
            public static MediaSize UnknownLandscape { get; } = new MediaSize();
        }

        public sealed partial class Builder : Java.Lang.Object
        {
            public Builder SetMediaSize(MediaSize mediaSize) => this;

            public PrintAttributes Build() => new PrintAttributes();
        }
    }

    public sealed partial class PrintManager : Java.Lang.Object
    {
        /// <summary>Writes the document to the files folder under its name and records "job: path" in Host.Printed.</summary>
        public void Print(string printJobName, PrintDocumentAdapter documentAdapter, PrintAttributes attributes)
        {
            string path = Path.Combine(Application.Context.FilesDir.AbsolutePath, documentAdapter.Name);
            File.WriteAllText(path, documentAdapter.Document ?? "");
            Host.Current.Printed.Add(printJobName + ": " + path);
        }
    }
}

namespace Android.Print.Pdf
{
    public partial class PrintedPdfDocument : Java.Lang.Object
    {
    }
}

namespace Android.Content
{
    public partial class Context
    {
        public const string PrintService = "print";
    }
}
