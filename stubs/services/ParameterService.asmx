<%@ WebService Language="C#" Class="ParameterService" %>
// Stands in for the bank's ParameterService: answers getParamByKey from App_Data/parameters.txt.
using System;
using System.IO;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

[XmlType(Namespace = "http://parameterService.de/xsd")]
public class Data
{
    public string value;
}

[WebService(Namespace = "http://parameterService.de")]
public class ParameterService : WebService
{
    /// <summary>The value of key in group; a SOAP fault when the data file has none.</summary>
    [WebMethod]
    [SoapDocumentMethod("urn:getParamByKey", RequestNamespace = "http://parameterService.de", ResponseNamespace = "http://parameterService.de")]
    [return: XmlElement("return")]
    public Data getParamByKey(string group, string key)
    {
        foreach (string line in File.ReadAllLines(HttpContext.Current.Server.MapPath("~/App_Data/parameters.txt")))
        {
            string[] fields = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (fields.Length == 3 && fields[0] == group && fields[1] == key)
            {
                Data data = new Data();
                data.value = fields[2];
                return data;
            }
        }
        throw new SoapException("No parameter " + key + " in group " + group, SoapException.ClientFaultCode);
    }
}
