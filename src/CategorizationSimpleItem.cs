namespace AlneDex.CategorizationSystem.MetaModel
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/categorization")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/categorization", IsNullable=true)]
    public class CategorizationSimpleItemGenerated : CategorizationItem {
        
        private string categoryTypeRefDataCodeField;
        
        private string filteredByItemField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string CategoryTypeRefDataCode {
            get {
                return this.categoryTypeRefDataCodeField;
            }
            set {
                this.categoryTypeRefDataCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string FilteredByItem {
            get {
                return this.filteredByItemField;
            }
            set {
                this.filteredByItemField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/categorization", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/categorization")]
    public class CategorizationSimpleItem : CategorizationSimpleItemGenerated {
    }
}
