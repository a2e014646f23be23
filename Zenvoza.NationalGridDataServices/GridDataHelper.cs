namespace Zenvoza.NationalGridDataServices
{
  using System;
  using System.IO;
  using System.Net;
  using System.Xml.Serialization;

  //  The carbon intensity document: <carbonIntensity><liveCarbonIntensity>...</liveCarbonIntensity></carbonIntensity>
  [XmlRoot("carbonIntensity")]
  public class CarbonIntensity
  {
    /// <summary>
    /// Null when the carbonIntensity root has no liveCarbonIntensity child.
    /// </summary>
    public LiveCarbonIntensity liveCarbonIntensity;
  }

  public class LiveCarbonIntensity
  {
    public decimal amount;
    public string units;
    public DateTime startDateGMT;
    public HhRollingMean hhRollingMean;
  }

  public class HhRollingMean
  {
    /// <summary>
    /// Read from the value attribute of hhRollingMean, not from its text.
    /// </summary>
    [XmlAttribute]
    public decimal value;
  }

  public static class GridDataHelper
  {
    //  The text of the document at url
    public static string GetRemoteXml(string url)
    {
      using (var client = new WebClient())
      {
        // Throws WebException on network or HTTP errors.
        return client.DownloadString(url);
      }
    }

    //  The live carbon intensity item in the document, or null when it holds none
    public static LiveCarbonIntensity LiveCarbonIntensityFromXml(string xml)
    {
      var serializer = new XmlSerializer(typeof(CarbonIntensity));
      using (var reader = new StringReader(xml))
      {
        // Throws InvalidOperationException when the XML is malformed or its root is not
        // carbonIntensity.
        return ((CarbonIntensity)serializer.Deserialize(reader)).liveCarbonIntensity;
      }
    }
  }
}
