using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Xml;
using System;
using System.ComponentModel;
namespace WSMan.NET
{
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing")]
	[XmlRootAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing", IsNullable=false)]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[Serializable()]
	public class SubscriptionEnd {
		
		private System.Xml.XmlAttribute[] anyAttrField;
		
		private System.Xml.XmlElement[] anyField;
		
		private LanguageSpecificStringType[] reasonField;
		
		private string statusField;
		
		private WSMan.NET.EndpointReference subscriptionManagerField;
		
		public WSMan.NET.EndpointReference SubscriptionManager {
			get {
				return this.subscriptionManagerField;
			}
			set {
				this.subscriptionManagerField = value;
			}
		}
		
		public string Status {
			get {
				return this.statusField;
			}
			set {
				this.statusField = value;
			}
		}
		
		[XmlElementAttribute("Reason")]
		public LanguageSpecificStringType[] Reason {
			get {
				return this.reasonField;
			}
			set {
				this.reasonField = value;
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
