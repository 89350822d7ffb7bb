using System.Xml.Serialization;


/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public partial class Title {
    
    private string localTitleField;
    
    private string originalTitleField;
    
    private string sortTitleField;
    
    private string forcedTitleField;
    
    private string iMDBratingField;
    
    private string productionYearField;
    
    private string mPAARatingField;
    
    private string addedField;
    
    private string iMDbIdField;
    
    private string runningTimeField;
    
    private string tMDbIdField;
    
    private string cDUniverseIdField;
    
    private TitlePerson[] personsField;
    
    private string[] genresField;
    
    private string[] countriesField;
    
    private string descriptionField;
    
    private string iMDBField;
    
    private string budgetField;
    
    private string revenueField;
    
    private string[] studiosField;
    
    private string videoAspectField;
    
    private string videoBitrateField;
    
    private string videoCodecField;
    
    private string videoCodecRawField;
    
    private string videoFileSizeField;
    
    private string videoHeightField;
    
    private string videoLengthField;
    
    private string videoQualityField;
    
    private string videoWidthField;
    
    private string audioBitrateField;
    
    private string audioChannelsField;
    
    private string audioCodecField;
    
    private string audioCodecRawField;
    
    private string audioFrequencyField;
    
    /// <remarks/>
    public string LocalTitle {
        get {
            return this.localTitleField;
        }
        set {
            this.localTitleField = value;
        }
    }
    
    /// <remarks/>
    public string OriginalTitle {
        get {
            return this.originalTitleField;
        }
        set {
            this.originalTitleField = value;
        }
    }
    
    /// <remarks/>
    public string SortTitle {
        get {
            return this.sortTitleField;
        }
        set {
            this.sortTitleField = value;
        }
    }
    
    /// <remarks/>
    public string ForcedTitle {
        get {
            return this.forcedTitleField;
        }
        set {
            this.forcedTitleField = value;
        }
    }
    
    /// <remarks/>
    public string IMDBrating {
        get {
            return this.iMDBratingField;
        }
        set {
            this.iMDBratingField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string ProductionYear {
        get {
            return this.productionYearField;
        }
        set {
            this.productionYearField = value;
        }
    }
    
    /// <remarks/>
    public string MPAARating {
        get {
            return this.mPAARatingField;
        }
        set {
            this.mPAARatingField = value;
        }
    }
    
    /// <remarks/>
    public string Added {
        get {
            return this.addedField;
        }
        set {
            this.addedField = value;
        }
    }
    
    /// <remarks/>
    public string IMDbId {
        get {
            return this.iMDbIdField;
        }
        set {
            this.iMDbIdField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string RunningTime {
        get {
            return this.runningTimeField;
        }
        set {
            this.runningTimeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string TMDbId {
        get {
            return this.tMDbIdField;
        }
        set {
            this.tMDbIdField = value;
        }
    }
    
    /// <remarks/>
    public string CDUniverseId {
        get {
            return this.cDUniverseIdField;
        }
        set {
            this.cDUniverseIdField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Person", IsNullable=false)]
    public TitlePerson[] Persons {
        get {
            return this.personsField;
        }
        set {
            this.personsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Genre", IsNullable=false)]
    public string[] Genres {
        get {
            return this.genresField;
        }
        set {
            this.genresField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Country", IsNullable=false)]
    public string[] Countries {
        get {
            return this.countriesField;
        }
        set {
            this.countriesField = value;
        }
    }
    
    /// <remarks/>
    public string Description {
        get {
            return this.descriptionField;
        }
        set {
            this.descriptionField = value;
        }
    }
    
    /// <remarks/>
    public string IMDB {
        get {
            return this.iMDBField;
        }
        set {
            this.iMDBField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string Budget {
        get {
            return this.budgetField;
        }
        set {
            this.budgetField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string Revenue {
        get {
            return this.revenueField;
        }
        set {
            this.revenueField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Studio", IsNullable=false)]
    public string[] Studios {
        get {
            return this.studiosField;
        }
        set {
            this.studiosField = value;
        }
    }
    
    /// <remarks/>
    public string VideoAspect {
        get {
            return this.videoAspectField;
        }
        set {
            this.videoAspectField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string VideoBitrate {
        get {
            return this.videoBitrateField;
        }
        set {
            this.videoBitrateField = value;
        }
    }
    
    /// <remarks/>
    public string VideoCodec {
        get {
            return this.videoCodecField;
        }
        set {
            this.videoCodecField = value;
        }
    }
    
    /// <remarks/>
    public string VideoCodecRaw {
        get {
            return this.videoCodecRawField;
        }
        set {
            this.videoCodecRawField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string VideoFileSize {
        get {
            return this.videoFileSizeField;
        }
        set {
            this.videoFileSizeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string VideoHeight {
        get {
            return this.videoHeightField;
        }
        set {
            this.videoHeightField = value;
        }
    }
    
    /// <remarks/>
    public string VideoLength {
        get {
            return this.videoLengthField;
        }
        set {
            this.videoLengthField = value;
        }
    }
    
    /// <remarks/>
    public string VideoQuality {
        get {
            return this.videoQualityField;
        }
        set {
            this.videoQualityField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string VideoWidth {
        get {
            return this.videoWidthField;
        }
        set {
            this.videoWidthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string AudioBitrate {
        get {
            return this.audioBitrateField;
        }
        set {
            this.audioBitrateField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string AudioChannels {
        get {
            return this.audioChannelsField;
        }
        set {
            this.audioChannelsField = value;
        }
    }
    
    /// <remarks/>
    public string AudioCodec {
        get {
            return this.audioCodecField;
        }
        set {
            this.audioCodecField = value;
        }
    }
    
    /// <remarks/>
    public string AudioCodecRaw {
        get {
            return this.audioCodecRawField;
        }
        set {
            this.audioCodecRawField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string AudioFrequency {
        get {
            return this.audioFrequencyField;
        }
        set {
            this.audioFrequencyField = value;
        }
    }
}
