using System;
using System.Xml.Serialization;
using System.IO;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class SPLanguagesSupported {

    private SPLanguagesSupportedOSLanguage[] itemsField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("OSLanguage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public SPLanguagesSupportedOSLanguage[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
    public static SPLanguagesSupported Load(string path)
    { 
        XmlSerializer serializer = new XmlSerializer(typeof(SPLanguagesSupported));
        TextReader reader = new StreamReader(path);
        SPLanguagesSupported durationInfo_optional;
        durationInfo_optional = (SPLanguagesSupported)serializer.Deserialize(reader);
        reader.Close();
        return durationInfo_optional; 
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class SPLanguagesSupportedOSLanguage {
    
    private SPLanguagesSupportedOSLanguageFiles[] filesField;
    
    private SPLanguagesSupportedOSLanguageMessages[] messagesField;
    
    private string dispNameField;
    
    private string langIDField;
    
    private string encryptedField;
    
    private string alternativeLangIDsField;

    private string langDirField;

    private string uIDispNameField;

    private string extensionField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Files", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public SPLanguagesSupportedOSLanguageFiles[] Files {
        get {
            return this.filesField;
        }
        set {
            this.filesField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Messages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public SPLanguagesSupportedOSLanguageMessages[] Messages {
        get {
            return this.messagesField;
        }
        set {
            this.messagesField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DispName {
        get {
            return this.dispNameField;
        }
        set {
            this.dispNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string LangID {
        get {
            return this.langIDField;
        }
        set {
            this.langIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Encrypted {
        get {
            return this.encryptedField;
        }
        set {
            this.encryptedField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AlternativeLangIDs {
        get {
            return this.alternativeLangIDsField;
        }
        set {
            this.alternativeLangIDsField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string LangDir {
        get {
            return this.langDirField;
        }
        set {
            this.langDirField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string UIDispName
    {
        get
        {
            return this.uIDispNameField;
        }
        set
        {
            this.uIDispNameField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string extension
    {
        get
        {
            return this.extensionField;
        }
        set
        {
            this.extensionField = value;
        }
    }
}
