using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Xml;
using System;
using System.ComponentModel;
namespace WSMan.NET
{
	[XmlTypeAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/08/eventing")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[Serializable()]
	public class LanguageSpecificStringType {
		
		private System.Xml.XmlAttribute[] anyAttrField;
		
		private string langField;
		
		private string valueField;
		
		[XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/XML/1998/namespace")]
		public string lang {
			get {
				return this.langField;
			}
			set {
				this.langField = value;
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
		
		[XmlTextAttribute()]
		public string Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}
	}
}
