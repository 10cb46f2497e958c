using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class RDCComputerStatus {
    private List<RDCComputerStatusComputer> computersField = new List<RDCComputerStatusComputer>();
    
    [System.Xml.Serialization.XmlElementAttribute("Computer", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public List<RDCComputerStatusComputer> Computers {
        get {
            return this.computersField;
        }
        set {
            this.computersField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class RDCComputerStatusComputer {
    
    private int rDCStatusField;
    
    private long scanIDField;
    
    private double rDCChangedDateField;
    
    private string nameField;
    
    private string ipField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int RDCStatus {
        get {
            return this.rDCStatusField;
        }
        set {
            this.rDCStatusField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public long ScanID {
        get {
            return this.scanIDField;
        }
        set {
            this.scanIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public double RDCChangedDate {
        get {
            return this.rDCChangedDateField;
        }
        set {
            this.rDCChangedDateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string IP {
        get {
            return this.ipField;
        }
        set {
            this.ipField = value;
        }
    }
}
