namespace AlneDex.CategorizationSystem.MetaModel
{
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.Collections.Generic;
    
    
    [System.Xml.Serialization.XmlInclude(typeof(CategorizationComplexItem))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.indracompany.com/mdastudio/models/categorization")]
    [System.Xml.Serialization.XmlInclude(typeof(CategorizationSimpleItem))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/categorization", IsNullable=true)]
    public class CategorizationItemGenerated {
        
        private TranslatorLabel labelField;
        
        private OccursEnum minOccursField;
        
        private OccursEnum maxOccursField;
        
        private string uniqueIdentifierField;
        
        private bool isMainCategoryField;
        
        public CategorizationItemGenerated() {
            this.isMainCategoryField = false;
        }
        
        public virtual TranslatorLabel Label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual OccursEnum MinOccurs {
            get {
                return this.minOccursField;
            }
            set {
                this.minOccursField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual OccursEnum MaxOccurs {
            get {
                return this.maxOccursField;
            }
            set {
                this.maxOccursField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string UniqueIdentifier {
            get {
                return this.uniqueIdentifierField;
            }
            set {
                this.uniqueIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool IsMainCategory {
            get {
                return this.isMainCategoryField;
            }
            set {
                this.isMainCategoryField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlInclude(typeof(CategorizationComplexItem))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.indracompany.com/mdastudio/models/categorization")]
    [System.Xml.Serialization.XmlInclude(typeof(CategorizationSimpleItem))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/categorization", IsNullable=true)]
    public class CategorizationItem : CategorizationItemGenerated {
        public virtual void GetMultipleConfigItems(List<CategorizationItem> items)
        {
            if (this.MaxOccurs == OccursEnum.unbounded)
            {
                items.Add(this);
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.indracompany.com/mdastudio/models/categorization")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/categorization", IsNullable=true)]
    public class CategorizationComplexItemGenerated : CategorizationItem {
        
        private System.Collections.Generic.List<CategorizationItem> itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("ComplexItem", typeof(CategorizationComplexItem))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleItem", typeof(CategorizationSimpleItem))]
        public virtual System.Collections.Generic.List<CategorizationItem> Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/categorization", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.indracompany.com/mdastudio/models/categorization")]
    public class CategorizationComplexItem : CategorizationComplexItemGenerated {
        public override void GetMultipleConfigItems(List<CategorizationItem> items)
        {
            base.GetMultipleConfigItems(items);
            if (this.Items != null && this.Items.Count > 0)
            {
                foreach(CategorizationItem itemConfig in this.Items)
                {
                    itemConfig.GetMultipleConfigItems(items);
                }
            }
        }
    }

    [System.Xml.Serialization.XmlRootAttribute("CategorizationSystem", Namespace="http://www.indracompany.com/mdastudio/models/categorization", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.indracompany.com/mdastudio/models/categorization")]
    public class CategorizationSystemConfigGenerated {
        
        private TranslatorLabel labelField;
        
        private System.Collections.Generic.List<CategorizationItem> itemsField;
        
        private string uniqueNameField;
        
        private bool selectableField;
        
        public virtual TranslatorLabel Label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ComplexItem", typeof(CategorizationComplexItem))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleItem", typeof(CategorizationSimpleItem))]
        public virtual System.Collections.Generic.List<CategorizationItem> Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string UniqueName {
            get {
                return this.uniqueNameField;
            }
            set {
                this.uniqueNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool Selectable {
            get {
                return this.selectableField;
            }
            set {
                this.selectableField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRootAttribute("CategorizationSystem", Namespace="http://www.indracompany.com/mdastudio/models/categorization", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.indracompany.com/mdastudio/models/categorization")]
    public class CategorizationSystemConfig : CategorizationSystemConfigGenerated {
        public static CategorizationSystemConfig Deserialize(System.IO.Stream file)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(CategorizationSystemConfig));
            return (CategorizationSystemConfig)serializer.Deserialize(file);
        }

        public CategorizationItem GetItemByIdentifier(string identifier)
        {
            return GetItemByIdentifierRecursive(identifier, this.Items);
        }

        private CategorizationItem GetItemByIdentifierRecursive(string identifier, List<CategorizationItem> list)
        {
            if (list != null)
            {
                foreach (CategorizationItem item in list)
                {
                    if (item.UniqueIdentifier == identifier)
                    {
                        return item;
                    }
                    if (item is CategorizationComplexItem)
                    {
                        CategorizationComplexItem complexItem = (CategorizationComplexItem)item;
                        var recursiveReturn = GetItemByIdentifierRecursive(identifier, complexItem.Items);
                        if (recursiveReturn != null)
                        {
                            return recursiveReturn;
                        }
                    }
                }
            }
            return null;
        }

        public AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationDataContract CreateInstance()
        {
            AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationDataContract contract = new AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationDataContract();
            contract.Id = Fenlalio.CommonLibrary.Entities.BaseEntity.GenerateRandomId();
            contract.Items = new AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationItemCUDListDataContract(); 
            contract.Items.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationItemCreateDataContract>();
            contract.MetaModelUniqueName = this.UniqueName;
            AddItemsRecursive(contract.Items.NewEntities, this.Items);
            return contract;
        }

        private void AddItemsRecursive(Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationItemCreateDataContract> parent, List<CategorizationItem> parentItems)
        {
            if (parentItems != null)
            {
                foreach (CategorizationItem configItem in parentItems)
                {
                    if (configItem.MaxOccurs != OccursEnum.unbounded)
                    {
                        AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationItemCreateDataContract cat = this.CreateItemInstance(configItem);
                        parent.Add(cat);
                    }
                }
            }
        }
        
        private AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationItemCreateDataContract CreateItemInstance(CategorizationItem config)
        {
            AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationItemCreateDataContract contract = new AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationItemCreateDataContract();
            contract.Id = Fenlalio.CommonLibrary.Entities.BaseEntity.GenerateRandomId();
            contract.Identifier = config.UniqueIdentifier;
            contract.IsMain = config.IsMainCategory;
            if (config is CategorizationSimpleItem)
            {
                CategorizationSimpleItem simple = (CategorizationSimpleItem)config;
                contract.CategoryTypeRefDataCode = simple.CategoryTypeRefDataCode;                
                contract.Type = AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationItemTypeDataContract.Simple;
            }             
            else if (config is CategorizationComplexItem)
            {
                CategorizationComplexItem complex = (CategorizationComplexItem)config;
                contract.Type = AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationItemTypeDataContract.Complex;
                contract.Items = new AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationItemCUDListDataContract();
                contract.Items.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationItemCreateDataContract>();
                AddItemsRecursive(contract.Items.NewEntities, complex.Items);
            }
            return contract;
        }

        public AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationItemDataContract CreateCategorizationItemInstance(CategorizationItem config)
        {
            AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationItemDataContract contract = new AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationItemDataContract();
            contract.Id = Fenlalio.CommonLibrary.Entities.BaseEntity.GenerateRandomId();
            contract.Identifier = config.UniqueIdentifier;
            contract.IsMain = config.IsMainCategory;
            if (config is CategorizationSimpleItem)
            {
                CategorizationSimpleItem simple = (CategorizationSimpleItem)config;
                contract.CategoryTypeRefDataCode = simple.CategoryTypeRefDataCode;
                contract.Type = AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationItemTypeDataContract.Simple;
            }
            else if (config is CategorizationComplexItem)
            {
                CategorizationComplexItem complex = (CategorizationComplexItem)config;
                contract.Type = AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationItemTypeDataContract.Complex;
                contract.Items = new AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationItemCUDListDataContract();
                contract.Items.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationItemCreateDataContract>();
                AddItemsRecursive(contract.Items.NewEntities, complex.Items);
            }
            return contract;
        }

        public List<CategorizationItem> GetMultipleConfigItems()
        {
            List<CategorizationItem> multipleItems = new List<CategorizationItem>();
            if (this.Items != null && this.Items.Count > 0)
            {
                foreach (CategorizationItem config in this.Items)
                {
                    config.GetMultipleConfigItems(multipleItems);
                }
            }
            return multipleItems;
        }
    }
}
