/*
 * Stand-in for Microsoft Word's automation API (Microsoft.Office.Interop.Word), which needs Word
 * itself. Only the members the suite calls (PhoenixPrescription/src/GUI/fr_Main.cs,
 * PhoenixCards/src/GUI/fr_Prescriptions.cs).
 * Documents.Add gives, whatever the template, a document with the form fields "Date", "Header"
 * and "Patient" and the bookmark "Prescription" (the names of the suite's Prescription.dot);
 * an unknown name throws as Word does. Range.Paste takes the RTF on the clipboard. While the
 * Application is visible, each document is shown in a plain window: its fields, then the
 * pasted text.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Microsoft.Office.Interop.Word
{
  public class Application
  {
    Documents vDocuments;
    bool vVisible;

    public Application()
    {
      vDocuments = new Documents(this);
    }

    public bool Visible
    {
      get { return vVisible; }
      // Setting false only stops later refreshes; windows already shown stay open, while in Word
      // the application's windows are hidden.
      set
      {
        vVisible = value;
        foreach (Document d in vDocuments.List)
          d.Changed();
      }
    }

    public Documents Documents
    {
      get { return vDocuments; }
    }
  }

  public class Documents
  {
    Application vApplication;
    internal List<Document> List = new List<Document>();

    internal Documents(Application _Application)
    {
      vApplication = _Application;
    }

    /// <summary>
    /// Only Template is used, and only as the window title; the other three arguments are ignored,
    /// and no template file is opened, unlike Word.
    /// </summary>
    public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
    {
      Document d = new Document(vApplication, Template as string);
      List.Add(d);
      d.Changed();
      return d;
    }
  }

  public class Document
  {
    Application vApplication;
    FormFields vFormFields;
    Bookmarks vBookmarks;
    DocumentWindow vWindow;

    internal Document(Application _Application, string _Template)
    {
      vApplication = _Application;
      Template = _Template;
      vFormFields = new FormFields(this);
      vBookmarks = new Bookmarks(this);
    }

    public string Template { get; private set; }

    public FormFields FormFields
    {
      get { return vFormFields; }
    }

    public Bookmarks Bookmarks
    {
      get { return vBookmarks; }
    }

    internal void Changed()
    {
      if (!vApplication.Visible)
        return;
      if (vWindow == null || vWindow.IsDisposed)
      {
        vWindow = new DocumentWindow(this);
        vWindow.Show();
      }
      vWindow.ShowDocument();
    }
  }

  public class FormFields
  {
    internal Dictionary<string, FormField> Fields = new Dictionary<string, FormField>();

    internal FormFields(Document _Document)
    {
      foreach (string name in new string[] { "Date", "Header", "Patient" })
        Fields[name] = new FormField(_Document);
    }

    public FormField Item(ref object Index)
    {
      FormField f;
      // The index is cast to string, so a numeric index throws InvalidCastException here, whereas
      // Word accepts either a name or a position.
      if (!Fields.TryGetValue((string)Index, out f))
        throw new COMException("The requested member of the collection does not exist.");
      return f;
    }
  }

  public class FormField
  {
    Document vDocument;
    string vResult = "";

    internal FormField(Document _Document)
    {
      vDocument = _Document;
    }

    public string Result
    {
      get { return vResult; }
      set { vResult = value; vDocument.Changed(); }
    }
  }

  public class Bookmarks
  {
    internal Dictionary<string, Bookmark> List = new Dictionary<string, Bookmark>();

    internal Bookmarks(Document _Document)
    {
      List["Prescription"] = new Bookmark(_Document);
    }

    public Bookmark Item(ref object Index)
    {
      Bookmark b;
      // As with form fields, only a name works here; Word also accepts a position.
      if (!List.TryGetValue((string)Index, out b))
        throw new COMException("The requested member of the collection does not exist.");
      return b;
    }
  }

  public class Bookmark
  {
    Range vRange;

    internal Bookmark(Document _Document)
    {
      vRange = new Range(_Document);
    }

    public Range Range
    {
      get { return vRange; }
    }
  }

  public class Range
  {
    Document vDocument;

    internal Range(Document _Document)
    {
      vDocument = _Document;
    }

    /// <summary>RTF pasted at this place ("" before any paste).</summary>
    public string Rtf { get; private set; } = "";

    public void Paste()
    {
      IDataObject data = Clipboard.GetDataObject();
      // With neither RTF nor text on the clipboard, the earlier Rtf is kept.
      if (data != null && data.GetDataPresent(DataFormats.Rtf))
        Rtf = (string)data.GetData(DataFormats.Rtf);
      else if (data != null && data.GetDataPresent(DataFormats.Text))
        Rtf = (string)data.GetData(DataFormats.Text);
      vDocument.Changed();
    }
  }

  /// <summary>The plain window of a document of a visible Application.</summary>
  public class DocumentWindow : Form
  {
    TextBox tb_Fields = new TextBox();
    RichTextBox rtb_Text = new RichTextBox();

    public DocumentWindow(Document _Document)
    {
      Document = _Document;
      Text = "Document - " + _Document.Template + " (stand-in Word)";
      Size = new System.Drawing.Size(600, 500);
      tb_Fields.Multiline = true;
      tb_Fields.ReadOnly = true;
      tb_Fields.Dock = DockStyle.Top;
      tb_Fields.Height = 80;
      rtb_Text.ReadOnly = true;
      rtb_Text.Dock = DockStyle.Fill;
      Controls.Add(rtb_Text);
      Controls.Add(tb_Fields);
    }

    public Document Document { get; private set; }

    internal void ShowDocument()
    {
      string fields = "";
      foreach (KeyValuePair<string, FormField> f in Document.FormFields.Fields)
        fields += f.Key + ": " + f.Value.Result + "\r\n";
      tb_Fields.Text = fields;
      string rtf = "";
      foreach (Bookmark b in Document.Bookmarks.List.Values)
        rtf += b.Range.Rtf;
      try
      {
        if (rtf.StartsWith("{\\rtf"))
          rtb_Text.Rtf = rtf;
        else
          rtb_Text.Text = rtf;
      }
      catch (System.Exception)
      {
        rtb_Text.Text = rtf;
      }
    }
  }
}
