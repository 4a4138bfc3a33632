/*
 * Picks the message class whose name equals the root element's local name, parses the file with
 * that class's serializer, and echoes the result to standard output. The exit code is 1 when no
 * class matches and 0 after a successful echo.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using WSMan.NET;

// Reads the WS-Eventing message in the file named by the first argument and writes it back.
Type[] messages = { typeof(GetStatus), typeof(GetStatusResponse), typeof(Renew), typeof(RenewResponse), typeof(SubscriptionEnd) };
using XmlReader reader = XmlReader.Create(args[0]);
reader.MoveToContent();
Type type = Array.Find(messages, t => t.Name == reader.LocalName);
XmlSerializer serializer = type == null ? null : new XmlSerializer(type);
// Type matching looks only at the local name, so CanDeserialize is what rejects a root with the
// right name in a different namespace.
if (serializer == null || !serializer.CanDeserialize(reader)) {
	Console.Error.WriteLine("Not a wse:GetStatus, GetStatusResponse, Renew, RenewResponse or SubscriptionEnd message.");
	return 1;
}
// Binds the two namespaces to the wse and wsa prefixes so the echoed output uses them.
XmlSerializerNamespaces prefixes = new XmlSerializerNamespaces();
prefixes.Add("wse", "http://schemas.xmlsoap.org/ws/2004/08/eventing");
prefixes.Add("wsa", "http://schemas.xmlsoap.org/ws/2004/08/addressing");
serializer.Serialize(Console.Out, serializer.Deserialize(reader), prefixes);
Console.WriteLine();
return 0;
