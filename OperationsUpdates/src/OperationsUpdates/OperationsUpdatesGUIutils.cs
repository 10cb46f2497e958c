using System;
using System.IO;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace OperationsUpdates {
    // indexes into treeView's image list
    public enum IconIndices {
        SessionDone               = 0,
        SessionDoneWErr           = 1,
        SessionFailed             = 2,
        SessionCanceled           = 10,
        SessionPostponed          = SessionDoneWErr,

        UpdateSucceeded           = 3,
        UpdateFailed              = 4,
        UpdatePostponed           = 11,
        UpdateStatusDetails       = 5,
        UpdateFileName            = 6,
        UpdateFileVersion         = 7,
        UpdateTimestamp           = 8,
        UpdateDescription         = 9
    }

    // these values should be used for session.type:
    public enum SessionType {
        Manual = 0, Scheduled = 1, Auto = 2
    }

    // these values should be used for session.status:
    public enum SessionStatus {
        Done = 1, DoneWErr = 2, SessionFailed = 3, Canceled = 4, Postponed = 5
    }

    // these values should be used for update.status:
    public enum UpdateStatus {
        Succeeded = 1, Failed = 2, Canceled = 3, Postponed = 4
    }

}

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UpdatesHistoryLog {
        
        private UpdatesHistoryLogSession[] sessionField;
        
        private string last_checkedField;

    	public static UpdatesHistoryLog Load (string path) {
        	XmlSerializer serializer = new XmlSerializer(typeof(UpdatesHistoryLog));
        	TextReader reader = new StreamReader(path);
        	UpdatesHistoryLog foo = (UpdatesHistoryLog) serializer.Deserialize(reader);
        	reader.Close();
        	return foo;
    	}

    	public void Save (string path) {
        	XmlSerializer serializer = new XmlSerializer(typeof(UpdatesHistoryLog));
        	TextWriter writer = new StreamWriter(path);
        	serializer.Serialize(writer, this);
        	writer.Close();
    	}

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Session", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public UpdatesHistoryLogSession[] Session {
            get {
                return this.sessionField;
            }
            set {
                this.sessionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string last_checked {
            get {
                return this.last_checkedField;
            }
            set {
                this.last_checkedField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UpdatesHistoryLogSession {
        
        private string statusDetailsField;
        
        private UpdatesHistoryLogSessionUpdate[] updateField;
        
        private string typeField;
        
        private string performedField;
        
        private string statusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string StatusDetails {
            get {
                return this.statusDetailsField;
            }
            set {
                this.statusDetailsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Update", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public UpdatesHistoryLogSessionUpdate[] Update {
            get {
                return this.updateField;
            }
            set {
                this.updateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string performed {
            get {
                return this.performedField;
            }
            set {
                this.performedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class UpdatesHistoryLogSessionUpdate {
        
        private string statusDetailsField;
        
        private string updateFileNameField;
        
        private string updateVersionField;
        
        private string updateDateField;
        
        private string updateDescriptionField;
        
        private string nameField;
        
        private string statusField;
        
        private UpdatesHistoryLogSessionUpdateUpdateNewsNews[] updateNewsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string StatusDetails {
            get {
                return this.statusDetailsField;
            }
            set {
                this.statusDetailsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UpdateFileName {
            get {
                return this.updateFileNameField;
            }
            set {
                this.updateFileNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UpdateVersion {
            get {
                return this.updateVersionField;
            }
            set {
                this.updateVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UpdateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UpdateDescription {
            get {
                return this.updateDescriptionField;
            }
            set {
                this.updateDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("News", typeof(UpdatesHistoryLogSessionUpdateUpdateNewsNews), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public UpdatesHistoryLogSessionUpdateUpdateNewsNews[] UpdateNews {
            get {
                return this.updateNewsField;
            }
            set {
                this.updateNewsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class UpdatesHistoryLogSessionUpdateUpdateNewsNews {
        
        private string descriptionField;
        
        private string urlField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class NewDataSet {
        
        private UpdatesHistoryLog[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UpdatesHistoryLog")]
        public UpdatesHistoryLog[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
