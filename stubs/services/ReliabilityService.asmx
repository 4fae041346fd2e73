<%@ WebService Language="C#" Class="ReliabilityService" %>
// Stands in for the bank's ReliabilityService: checkReliability weighs the credit's monthly rate against what the budget leaves free.
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

[XmlType(Namespace = "http://reliabilityService.de/xsd")]
public class Insurance
{
    public double monthlyCharge;
}

[XmlType(Namespace = "http://reliabilityService.de/xsd")]
public class Obligation
{
    public double rate;
}

[XmlType(Namespace = "http://reliabilityService.de/xsd")]
public class WebRequest
{
    public double charges;
    public double credit;
    public int duration;
    public double earnings;
    [XmlElement("insurances")]
    public Insurance[] insurances;
    public double interestRate;
    public double livingExpenses;
    [XmlElement("obligations")]
    public Obligation[] obligations;
    public double other;
    public double phone;
    public double rent;
    public double rentOther;
    public double savingObligations;
}

[WebService(Namespace = "http://reliabilityService.de")]
public class ReliabilityService : WebService
{
    /// <summary>-1 when the budget leaves less than the credit's monthly rate free, 1 when less than twice the rate, else 2.</summary>
    [WebMethod]
    [SoapDocumentMethod("urn:checkReliability", RequestNamespace = "http://reliabilityService.de", ResponseNamespace = "http://reliabilityService.de")]
    [return: XmlElement("return")]
    public int checkReliability(WebRequest pWebRequest)
    {
        WebRequest r = pWebRequest;
        double outgoings = r.rent + r.rentOther + r.phone + r.other + r.savingObligations + r.charges + r.livingExpenses;
        foreach (Insurance insurance in r.insurances ?? new Insurance[0])
        {
            outgoings += insurance.monthlyCharge;
        }
        foreach (Obligation obligation in r.obligations ?? new Obligation[0])
        {
            outgoings += obligation.rate;
        }
        double free = r.earnings - outgoings;
        double monthly = r.interestRate / 100 / 12;
        double rate = monthly == 0 ? r.credit / r.duration : r.credit * monthly / (1 - Math.Pow(1 + monthly, -r.duration));
        if (free < rate)
        {
            return -1;
        }
        return free < 2 * rate ? 1 : 2;
    }
}
