using System.Xml.Serialization;


/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public partial class Series {
    
    private string idField;
    
    private string bannerField;
    
    private string overviewField;
    
    private string seriesNameField;
    
    private string actorsField;
    
    private string genreField;
    
    private string contentRatingField;
    
    private string runtimeField;
    
    private decimal ratingField;

    private string networkField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string id {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
    
    /// <remarks/>
    public string banner {
        get {
            return this.bannerField;
        }
        set {
            this.bannerField = value;
        }
    }
    
    /// <remarks/>
    public string Overview {
        get {
            return this.overviewField;
        }
        set {
            this.overviewField = value;
        }
    }
    
    /// <remarks/>
    public string SeriesName {
        get {
            return this.seriesNameField;
        }
        set {
            this.seriesNameField = value;
        }
    }
    
    /// <remarks/>
    public string Actors {
        get {
            return this.actorsField;
        }
        set {
            this.actorsField = value;
        }
    }
    
    /// <remarks/>
    public string Genre {
        get {
            return this.genreField;
        }
        set {
            this.genreField = value;
        }
    }
    
    /// <remarks/>
    public string ContentRating {
        get {
            return this.contentRatingField;
        }
        set {
            this.contentRatingField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string Runtime {
        get {
            return this.runtimeField;
        }
        set {
            this.runtimeField = value;
        }
    }
    
    /// <remarks/>
    public decimal Rating {
        get {
            return this.ratingField;
        }
        set {
            this.ratingField = value;
        }
    }

    /// <remarks/>
    public string Network {
        get {
            return this.networkField;
        }
        set {
            this.networkField = value;
        }
    }
}
