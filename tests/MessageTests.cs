/*
 * xUnit tests that round-trip the WS-Eventing message classes through XmlSerializer. Read parses a
 * sample string into the requested type. Write serializes an object and reloads the text as an
 * XmlDocument so that assertions can inspect the namespaces, attributes and children actually
 * written.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using WSMan.NET;
using Xunit;

public class MessageTests {
	
	const string Wse = "http://schemas.xmlsoap.org/ws/2004/08/eventing";
	
	const string Wsa = "http://schemas.xmlsoap.org/ws/2004/08/addressing";
	
	/// <summary>
	/// The leading space lets this be appended directly after the element name inside an opening
	/// tag.
	/// </summary>
	const string Prefixes = " xmlns:wse=\"" + Wse + "\" xmlns:wsa=\"" + Wsa + "\"";
	
	static T Read<T>(string xml) {
		return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
	}
	
	static XmlElement Write(object message) {
		StringWriter writer = new StringWriter();
		new XmlSerializer(message.GetType()).Serialize(writer, message);
		XmlDocument doc = new XmlDocument();
		doc.LoadXml(writer.ToString());
		return doc.DocumentElement;
	}
	
	[Fact]
	public void GetStatusKeepsExtensions() {
		// The x:trace attribute and the x:One and x:Two children are outside the wse namespace,
		// and the assertions expect them to be kept in AnyAttr and Any.
		GetStatus message = Read<GetStatus>("<wse:GetStatus" + Prefixes + " xmlns:x=\"urn:x\" x:trace=\"on\"><x:One>1</x:One><x:Two/></wse:GetStatus>");
		Assert.Equal(new[] { "One", "Two" }, Array.ConvertAll(message.Any, e => e.LocalName));
		Assert.Equal("on", Assert.Single(message.AnyAttr).Value);
		XmlElement written = Write(message);
		Assert.Equal(Wse, written.NamespaceURI);
		// ChildNodes[1] is x:Two, since x:One is at index 0.
		Assert.Equal("urn:x", written.ChildNodes[1].NamespaceURI);
		Assert.Equal("on", written.GetAttribute("trace", "urn:x"));
	}
	
	[Fact]
	public void RenewCarriesExpires() {
		Assert.Equal("PT1H", Read<Renew>("<wse:Renew" + Prefixes + "><wse:Expires>PT1H</wse:Expires></wse:Renew>").Expires);
		Renew message = new Renew();
		message.Expires = "2026-12-14T00:00:00Z";
		XmlElement written = Write(message);
		Assert.Equal(Wse, written.NamespaceURI);
		Assert.Equal("2026-12-14T00:00:00Z", written["Expires", Wse].InnerText);
	}
	
	[Fact]
	public void ResponsesCarryExpires() {
		Assert.Equal("PT10M", Read<GetStatusResponse>("<wse:GetStatusResponse" + Prefixes + "><wse:Expires>PT10M</wse:Expires></wse:GetStatusResponse>").Expires);
		Assert.Equal("PT2H", Read<RenewResponse>("<wse:RenewResponse" + Prefixes + "><wse:Expires>PT2H</wse:Expires></wse:RenewResponse>").Expires);
	}
	
	[Fact]
	public void SubscriptionEndCarriesManagerStatusAndReasons() {
		SubscriptionEnd message = Read<SubscriptionEnd>("<wse:SubscriptionEnd" + Prefixes + "><wse:SubscriptionManager>"
			+ "<wsa:Address>http://example.org/manager</wsa:Address>"
			+ "<wsa:ReferenceParameters><wse:Identifier>uuid:1</wse:Identifier></wsa:ReferenceParameters>"
			+ "</wse:SubscriptionManager><wse:Status>wse:SourceShuttingDown</wse:Status>"
			+ "<wse:Reason xml:lang=\"en-US\">Going down</wse:Reason><wse:Reason xml:lang=\"de-DE\">Wird beendet</wse:Reason>"
			+ "</wse:SubscriptionEnd>");
		Assert.Equal("http://example.org/manager", message.SubscriptionManager.Address);
		// EndpointReference has only Address as a named property, so the whole
		// wsa:ReferenceParameters element lands in Any, and the lookup reads wse:Identifier inside
		// it.
		Assert.Equal("uuid:1", Assert.Single(message.SubscriptionManager.Any)["Identifier", Wse].InnerText);
		Assert.Equal("wse:SourceShuttingDown", message.Status);
		// Each entry joins the xml:lang attribute with the element text, and the array keeps
		// document order.
		Assert.Equal(new[] { "en-US:Going down", "de-DE:Wird beendet" }, Array.ConvertAll(message.Reason, r => r.lang + ":" + r.Value));
		XmlElement written = Write(message);
		Assert.Equal("http://example.org/manager", written["SubscriptionManager", Wse]["Address", Wsa].InnerText);
		XmlNodeList reasons = written.GetElementsByTagName("Reason", Wse);
		Assert.Equal(2, reasons.Count);
		Assert.Equal("de-DE", ((XmlElement)reasons[1]).GetAttribute("lang", "http://www.w3.org/XML/1998/namespace"));
	}
	
	[Fact]
	public void MessageInAnotherNamespaceIsRefused() {
		// The root's local name matches but its namespace is urn:other, so Deserialize throws
		// instead of returning a Renew.
		Assert.Throws<InvalidOperationException>(() => Read<Renew>("<wse:Renew xmlns:wse=\"urn:other\"><wse:Expires>PT1H</wse:Expires></wse:Renew>"));
	}
}
