using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Diagnostics;
namespace VPR2VSQX4.VsqxFile.Vsq3
{
    // メモ: 生成されたコードは、少なくとも x64.4.0.30319.1 を対象とした .NET Framework が必要です。
    //
    // コードの変更によって不正な動作が発生する可能性があり、コードが
    // 再生成されると、その変更は失われます。

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.yamaha.co.jp/vocaloid/schema/vsq3/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.yamaha.co.jp/vocaloid/schema/vsq3/", IsNullable = false)]
    public class vsq3
    {

        private System.Xml.XmlCDataSection venderField;

        private System.Xml.XmlCDataSection versionField;

        private vVoice[] vVoiceTableField;

        private mixer mixerField;

        private masterTrack masterTrackField;

        private vsTrack[] vsTrackField;

        private wavPart[] seTrackField;

        private wavPart[] karaokeTrackField;

        private aux[] auxField;

        public static System.Xml.XmlCDataSection BuildCDATA(string String)
        {
            System.Xml.XmlDataDocument doc = new System.Xml.XmlDataDocument();
            System.Xml.XmlCDataSection node = doc.CreateCDataSection(String);
            return node;
        }


        public System.Xml.XmlCDataSection vender
        {
            get
            {
                return this.venderField;
            }
            set
            {
                this.venderField = value;
            }
        }

        public System.Xml.XmlCDataSection version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("vVoice", IsNullable = false)]
        public vVoice[] vVoiceTable
        {
            get
            {
                return this.vVoiceTableField;
            }
            set
            {
                this.vVoiceTableField = value;
            }
        }

        public mixer mixer
        {
            get
            {
                return this.mixerField;
            }
            set
            {
                this.mixerField = value;
            }
        }

        public masterTrack masterTrack
        {
            get
            {
                return this.masterTrackField;
            }
            set
            {
                this.masterTrackField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("vsTrack")]
        public vsTrack[] vsTrack
        {
            get
            {
                return this.vsTrackField;
            }
            set
            {
                this.vsTrackField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("wavPart", IsNullable = false)]
        public wavPart[] seTrack
        {
            get
            {
                return this.seTrackField;
            }
            set
            {
                this.seTrackField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("wavPart", IsNullable = false)]
        public wavPart[] karaokeTrack
        {
            get
            {
                return this.karaokeTrackField;
            }
            set
            {
                this.karaokeTrackField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("aux")]
        public aux[] aux
        {
            get
            {
                return this.auxField;
            }
            set
            {
                this.auxField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.yamaha.co.jp/vocaloid/schema/vsq3/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.yamaha.co.jp/vocaloid/schema/vsq3/", IsNullable = false)]
    public class vVoice
    {

        private byte vBSField;

        private byte vPCField;

        private System.Xml.XmlCDataSection compIDField;

        private System.Xml.XmlCDataSection vVoiceNameField;

        private vVoiceParam vVoiceParamField;

        public byte vBS
        {
            get
            {
                return this.vBSField;
            }
            set
            {
                this.vBSField = value;
            }
        }

        public byte vPC
        {
            get
            {
                return this.vPCField;
            }
            set
            {
                this.vPCField = value;
            }
        }

        public System.Xml.XmlCDataSection compID
        {
            get
            {
                return this.compIDField;
            }
            set
            {
                this.compIDField = value;
            }
        }

        public System.Xml.XmlCDataSection vVoiceName
        {
            get
            {
                return this.vVoiceNameField;
            }
            set
            {
                this.vVoiceNameField = value;
            }
        }

        public vVoiceParam vVoiceParam
        {
            get
            {
                return this.vVoiceParamField;
            }
            set
            {
                this.vVoiceParamField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.yamaha.co.jp/vocaloid/schema/vsq3/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.yamaha.co.jp/vocaloid/schema/vsq3/", IsNullable = false)]
    public class vVoiceParam
    {

        private sbyte breField;

        private sbyte briField;

        private sbyte cleField;

        private sbyte genField;

        private sbyte opeField;

        public sbyte bre
        {
            get
            {
                return this.breField;
            }
            set
            {
                this.breField = value;
            }
        }

        public sbyte bri
        {
            get
            {
                return this.briField;
            }
            set
            {
                this.briField = value;
            }
        }

        public sbyte cle
        {
            get
            {
                return this.cleField;
            }
            set
            {
                this.cleField = value;
            }
        }

        public sbyte gen
        {
            get
            {
                return this.genField;
            }
            set
            {
                this.genField = value;
            }
        }

        public sbyte ope
        {
            get
            {
                return this.opeField;
            }
            set
            {
                this.opeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.yamaha.co.jp/vocaloid/schema/vsq3/")]
    public class typePhonemes
    {

        private byte lockField;

        private bool lockFieldSpecified;

        private System.Xml.XmlCDataSection valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte @lock
        {
            get
            {
                return this.lockField;
            }
            set
            {
                this.lockField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lockSpecified
        {
            get
            {
                return this.lockFieldSpecified;
            }
            set
            {
                this.lockFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlCDataSection Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.yamaha.co.jp/vocaloid/schema/vsq3/")]
    public class typeParamAttr
    {

        private string idField;

        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.yamaha.co.jp/vocaloid/schema/vsq3/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.yamaha.co.jp/vocaloid/schema/vsq3/", IsNullable = false)]
    public class mixer
    {

        private masterUnit masterUnitField;

        private vsUnit[] vsUnitField;

        private seUnit seUnitField;

        private karaokeUnit karaokeUnitField;

        public masterUnit masterUnit
        {
            get
            {
                return this.masterUnitField;
            }
            set
            {
                this.masterUnitField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("vsUnit")]
        public vsUnit[] vsUnit
        {
            get
            {
                return this.vsUnitField;
            }
            set
            {
                this.vsUnitField = value;
            }
        }

        public seUnit seUnit
        {
            get
            {
                return this.seUnitField;
            }
            set
            {
                this.seUnitField = value;
            }
        }

        public karaokeUnit karaokeUnit
        {
            get
            {
                return this.karaokeUnitField;
            }
            set
            {
                this.karaokeUnitField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.yamaha.co.jp/vocaloid/schema/vsq3/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.yamaha.co.jp/vocaloid/schema/vsq3/", IsNullable = false)]
    public class masterUnit
    {

        private short outDevField;

        private vstPlugin[] vstPluginField;

        private vstPluginSR vstPluginSRField;

        private int retLevelField;

        private int volField;

        public short outDev
        {
            get
            {
                return this.outDevField;
            }
            set
            {
                this.outDevField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("vstPlugin")]
        public vstPlugin[] vstPlugin
        {
            get
            {
                return this.vstPluginField;
            }
            set
            {
                this.vstPluginField = value;
            }
        }

        public vstPluginSR vstPluginSR
        {
            get
            {
                return this.vstPluginSRField;
            }
            set
            {
                this.vstPluginSRField = value;
            }
        }

        public int retLevel
        {
            get
            {
                return this.retLevelField;
            }
            set
            {
                this.retLevelField = value;
            }
        }

        public int vol
        {
            get
            {
                return this.volField;
            }
            set
            {
                this.volField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.yamaha.co.jp/vocaloid/schema/vsq3/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.yamaha.co.jp/vocaloid/schema/vsq3/", IsNullable = false)]
    public class vstPlugin
    {

        private System.Xml.XmlCDataSection vstPluginIDField;

        private System.Xml.XmlCDataSection vstPluginNameField;

        private byte vstSDKVersionField;

        private int vstParamNumField;

        private int[] vstParamValField;

        private int vstPresetNoField;

        private bool vstPresetNoFieldSpecified;

        private byte enableField;

        private byte bypassField;

        public System.Xml.XmlCDataSection vstPluginID
        {
            get
            {
                return this.vstPluginIDField;
            }
            set
            {
                this.vstPluginIDField = value;
            }
        }

        public System.Xml.XmlCDataSection vstPluginName
        {
            get
            {
                return this.vstPluginNameField;
            }
            set
            {
                this.vstPluginNameField = value;
            }
        }

        public byte vstSDKVersion
        {
            get
            {
                return this.vstSDKVersionField;
            }
            set
            {
                this.vstSDKVersionField = value;
            }
        }

        public int vstParamNum
        {
            get
            {
                return this.vstParamNumField;
            }
            set
            {
                this.vstParamNumField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("val", IsNullable = false)]
        public int[] vstParamVal
        {
            get
            {
                return this.vstParamValField;
            }
            set
            {
                this.vstParamValField = value;
            }
        }

        public int vstPresetNo
        {
            get
            {
                return this.vstPresetNoField;
            }
            set
            {
                this.vstPresetNoField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vstPresetNoSpecified
        {
            get
            {
                return this.vstPresetNoFieldSpecified;
            }
            set
            {
                this.vstPresetNoFieldSpecified = value;
            }
        }

        public byte enable
        {
            get
            {
                return this.enableField;
            }
            set
            {
                this.enableField = value;
            }
        }

        public byte bypass
        {
            get
            {
                return this.bypassField;
            }
            set
            {
                this.bypassField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.yamaha.co.jp/vocaloid/schema/vsq3/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.yamaha.co.jp/vocaloid/schema/vsq3/", IsNullable = false)]
    public class vstPluginSR
    {

        private System.Xml.XmlCDataSection vstPluginIDField;

        private System.Xml.XmlCDataSection vstPluginNameField;

        private byte vstSDKVersionField;

        private int vstParamNumField;

        private int[] vstParamValField;

        private int vstPresetNoField;

        private bool vstPresetNoFieldSpecified;

        private byte enableField;

        private byte bypassField;

        public System.Xml.XmlCDataSection vstPluginID
        {
            get
            {
                return this.vstPluginIDField;
            }
            set
            {
                this.vstPluginIDField = value;
            }
        }

        public System.Xml.XmlCDataSection vstPluginName
        {
            get
            {
                return this.vstPluginNameField;
            }
            set
            {
                this.vstPluginNameField = value;
            }
        }

        public byte vstSDKVersion
        {
            get
            {
                return this.vstSDKVersionField;
            }
            set
            {
                this.vstSDKVersionField = value;
            }
        }

        public int vstParamNum
        {
            get
            {
                return this.vstParamNumField;
            }
            set
            {
                this.vstParamNumField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("val", IsNullable = false)]
        public int[] vstParamVal
        {
            get
            {
                return this.vstParamValField;
            }
            set
            {
                this.vstParamValField = value;
            }
        }

        public int vstPresetNo
        {
            get
            {
                return this.vstPresetNoField;
            }
            set
            {
                this.vstPresetNoField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vstPresetNoSpecified
        {
            get
            {
                return this.vstPresetNoFieldSpecified;
            }
            set
            {
                this.vstPresetNoFieldSpecified = value;
            }
        }

        public byte enable
        {
            get
            {
                return this.enableField;
            }
            set
            {
                this.enableField = value;
            }
        }

        public byte bypass
        {
            get
            {
                return this.bypassField;
            }
            set
            {
                this.bypassField = value;
            }
        }
    }

}
