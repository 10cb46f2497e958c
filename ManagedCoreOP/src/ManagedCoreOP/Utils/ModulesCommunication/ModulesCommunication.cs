using System;
using System.IO;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;

namespace ManagedCoreOP.Utils.ModulesCommunication
{
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute("module", Namespace = "", IsNullable = false)]
    public class moduleType
    {
        public moduleType() {
        }
      
        private callType callField;
    
        private resultsType resultsField;
    
        private actionType actionField;
    
        private string nameField;
    
        private string idField;
        
        public static moduleType Load(string xml)
        {
            var log = Logging.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
            System.Xml.Serialization.XmlSerializer serializer = null;
            System.IO.StringReader sr = null;
            try
            {
                serializer = new XmlSerializer(typeof(moduleType));
            }
            catch (Exception ex)
            {
				log.Error(ex);
            }
            sr = new System.IO.StringReader(xml);
            return ((moduleType)(serializer.Deserialize(sr)));
        }
       
        public string Save()
        {
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(moduleType));
            System.IO.StringWriter sw = new StringWriter();
            
            serializer.Serialize(sw, this);

            var returnxml = sw.ToString();
            sw.Close();
            
            return returnxml;
        }

        [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)]
        public callType call {
            get {
                return this.callField;
            }
            set {
                this.callField = value;
            }
        }
        
        [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)]
        public resultsType results {
            get {
                return this.resultsField;
            }
            set {
                this.resultsField = value;
            }
        }
        
        [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)]
        public actionType action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="integer")]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class callType {
        
        private paramType[] paramsField;
        
        private string callerField;
        
        private string moduleField;
        
        private string run_in_backgroundField;
        
        private string methodField;
        
        private string broadcastField;
        
        [XmlArrayAttribute(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute("param", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public paramType[] @params {
            get {
                return this.paramsField;
            }
            set {
                this.paramsField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string caller {
            get {
                return this.callerField;
            }
            set {
                this.callerField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string module {
            get {
                return this.moduleField;
            }
            set {
                this.moduleField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="integer")]
        public string run_in_background {
            get {
                return this.run_in_backgroundField;
            }
            set {
                this.run_in_backgroundField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="integer")]
        public string broadcast {
            get {
                return this.broadcastField;
            }
            set {
                this.broadcastField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class paramType {
        
        private string nameField;
        
        private string idField;
        
        private string valueField;
        
        private string typeField;
        
        [XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public paramType() {
        }

        [XmlAttributeAttribute(DataType="integer")]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="integer")]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class actionType {
        
        private string idField;
        
        [XmlAttributeAttribute(DataType="integer")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        public actionType() {
        }
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class resultType {
        
        private string typeField;
        
        [XmlAttributeAttribute(DataType="integer")]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        public resultType()
        {
        }
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class resultsType {
        
        private resultType resultField;
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public resultType result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        public resultsType()
        { }
    }
}
