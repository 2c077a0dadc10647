/*
 * Reads a text file from the application's base directory line by line and appends every line to
 * caText. The returned list of setup questions always comes back empty. caText is not initialised
 * in this class, so it must be assigned before Read_BIOSData runs. sSetupQuestion and sOption hold
 * only private fields.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace DPCLatencyTuner.Toolkit
{
  public class BIOSData
  {
    public List<string> caText;

    public List<BIOSData.sSetupQuestion> Read_BIOSData(
      string sBIOSData_File)
    {
      List<BIOSData.sSetupQuestion> sSetupQuestionList = new List<BIOSData.sSetupQuestion>();
      new List<BIOSData.sOption>();
      StreamReader streamReader = new StreamReader(AppDomain.CurrentDomain.BaseDirectory + "\\" + sBIOSData_File);
      string str;
      int num = -1;
      // Reading stops at end of file, when ReadLine returns null. A missing file throws from the
      // StreamReader constructor instead.
      while ((str = streamReader.ReadLine()) != null)
      {
        ++num;
        this.caText.Add(str);
        // The Substring result is discarded. It is only taken when the line has an "=" at
        // position 3 or later, so the range stays inside the line.
        if (str.IndexOf("//") > -1 && str.IndexOf("Title") > -1 && str.IndexOf("=") >= 3)
          str.Substring(str.Length - str.IndexOf("="), 3);
      }
      return sSetupQuestionList;
    }

    public class sSetupQuestion
    {
      private int iSetupQuestionID;
      private string Title;
      private string csSetupQuestionName;
      private string Token;
      private int iItemValue;
      private string Offset;
      private string Width;
      private string BIOSDefault;
      private string BIOSDefault_Value;
      private List<BIOSData.sOption> Option;
    }

    public class sOption
    {
      private int iSetupQuestionID;
      private string csOptionName;
      private string csListOrder;
      private bool bValue;
      private bool bSelected;
      private int iTextLine;
      private int number;
    }
  }
}
