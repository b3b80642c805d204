/*
 * Turns a list of prescriptions into one RTF document string. Each entry gives an underlined bold
 * italic drug line, then its plain remark and a blank line. The RTF property rebuilds the text
 * from the Prescriptions list on every read, and Escape keeps user text from being read as RTF
 * control words.
 */
using System.Collections.Generic;
using PhoenixDLL.Class.Managers;
using PhoenixDLL.Class;
using PhoenixDLL.GUI.Managers;

using W = Microsoft.Office.Interop.Word;

namespace PhoenixPrescription.Class
{
  public class TextShaper
  {
    static string vRTFStart = @"{\rtf1\fbidis\ansi\ansicpg1252\deff0\deflang2060{\fonttbl{\f0\froman\fprq2\fcharset0 Times New Roman;}}\viewkind4\uc1\pard\ltrpar ";
    static string vRTFEnd = "}";
    static string vFirstRow = @"\f0\fs24";
    static string vStartRow = @"\ul\b\i";
    static string vEndRow = @"\ulnone\b0\i0 ";
    static string vNextRow = @" \par\par";

    public TextShaper()
    {
    }

    List<Prescription> vPrescription = new List<Prescription>();

    private string Process()
    {
      string vReturn = vRTFStart;
      bool vFirst = true;
      foreach (Prescription p in vPrescription)
      {
        // Only the first entry sets font and size (\fs24 is in half-points, so 12 pt); later rows
        // keep them because RTF formatting carries on until changed.
        if (vFirst)
          vReturn += vStartRow + vFirstRow + " " + Escape(p.Drug) + @"\par" + vEndRow + Escape(p.Remark) + vNextRow;
        else
          vReturn += vStartRow + " " + Escape(p.Drug) + @"\par" + vEndRow + Escape(p.Remark) + vNextRow;

        vFirst = false;
      }
      vReturn += vEndRow;
      vReturn += vRTFEnd;
      return vReturn;
    }

    // Backslashes and braces of the text are RTF's own: they are written escaped.
    private static string Escape(string text)
    {
      return (text ?? "").Replace(@"\", @"\\").Replace("{", @"\{").Replace("}", @"\}");
    }

    public static object[] Fields
    {
      get
      {
        object[] oReturn = {
          "Date", "Header", "Patient", "Prescription"
        };
        return oReturn; 
      }
    }

    public List<Prescription> Prescriptions
    {
      get { return vPrescription; }
      set { vPrescription = value; }
    }

    public string RTF
    {
      get { return Process(); }
    }
  }

  public struct Prescription
  {
    string vDrug;
    string vRemark;

    public string Drug
    {
      get { return vDrug; }
      // The colon is added on set, so Drug = "Aspirine" reads back as "Aspirine:"; a Drug never
      // set stays null and Escape writes it as empty text.
      set { vDrug = value + ":"; }
    }

    public string Remark
    {
      get { return vRemark; }
      set { vRemark = value; }
    }
  }
}
