using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public partial class Item {
    
    private string filenameField;
    
    private string overviewField;
    
    private string episodeNumberField;
    
    private string episodeNameField;
    
    private string seasonNumberField;
    
    private string ratingField;
    
    private string guestStarsField;
    
    private string directorsField;
    
    private string writerField;
    
    /// <remarks/>
    public string filename {
        get {
            return this.filenameField;
        }
        set {
            this.filenameField = value;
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
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string EpisodeNumber {
        get {
            return this.episodeNumberField;
        }
        set {
            this.episodeNumberField = value;
        }
    }
    
    /// <remarks/>
    public string EpisodeName {
        get {
            return this.episodeNameField;
        }
        set {
            this.episodeNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string SeasonNumber {
        get {
            return this.seasonNumberField;
        }
        set {
            this.seasonNumberField = value;
        }
    }
    
    /// <remarks/>
    public string Rating {
        get {
            return this.ratingField;
        }
        set {
            this.ratingField = value;
        }
    }
    
    /// <remarks/>
    public string GuestStars {
        get {
            return this.guestStarsField;
        }
        set {
            this.guestStarsField = value;
        }
    }
    
    /// <remarks/>
    public string Directors {
        get {
            return this.directorsField;
        }
        set {
            this.directorsField = value;
        }
    }
    
    /// <remarks/>
    public string Writer {
        get {
            return this.writerField;
        }
        set {
            this.writerField = value;
        }
    }
}
