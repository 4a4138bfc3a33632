using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Xml;
using System;
using System.ComponentModel;
namespace WSMan.NET
{
	[XmlTypeAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/08/addressing")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[Serializable()]
	public class EndpointReference {
		
		private System.Xml.XmlAttribute[] anyAttrField;
		
		private System.Xml.XmlElement[] anyField;
		
		private string addressField;
		
		public string Address {
			get {
				return this.addressField;
			}
			set {
				this.addressField = value;
			}
		}
		
		[XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any {
			get {
				return this.anyField;
			}
			set {
				this.anyField = value;
			}
		}
		
		[XmlAnyAttributeAttribute()]
		public System.Xml.XmlAttribute[] AnyAttr {
			get {
				return this.anyAttrField;
			}
			set {
				this.anyAttrField = value;
			}
		}
	}
}
