using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using ICSharpCode.SharpZipLib.Zip;

namespace VPR2VSQX4.Tests
{
    /// <summary>
    /// Small inputs for the six conversions, written into a fresh folder for each test, and the
    /// readers that pick values out of what the converters write.
    /// </summary>
    static class TestFiles
    {
        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "vprtests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>One vocal track "Lead" with one part at 1920 holding the note "la".</summary>
        public const string LeadTrack = @"{'type':0,'name':'Lead','isMuted':false,'isSoloMode':false,'parts':[{'name':'Part1','pos':1920,'duration':3840,
            'voice':{'compID':'BCXXXXXX','langID':0},
            'controllers':[{'name':'dynamics','events':[{'pos':0,'value':64},{'pos':100,'value':70},{'pos':300,'value':80}]}],
            'notes':[{'lyric':'la','phoneme':'l a','pos':480,'duration':240,'number':64,'velocity':64,'exp':{'opening':127},
                'vibrato':{'type':1,'duration':120,'depths':[{'pos':0,'value':64}],'rates':[{'pos':0,'value':50}]}}]}]}";

        /// <summary>Writes a project archive whose sequence holds the given tracks, at 120 BPM in 4/4.</summary>
        public static string WriteVpr(string dir, string tracks, string entryName = @"Project\sequence.json")
        {
            string json = (@"{'version':{'major':5,'minor':0,'revision':0},'vender':'Yamaha Corporation','title':'Song',
                'masterTrack':{'samplingRate':44100,'loop':{'isEnable':true,'begin':0,'end':7680},'tempo':{'events':[{'pos':0,'value':12000}]},'timeSig':{'events':[{'bar':0,'numer':4,'denom':4}]}},
                'voices':[{'compID':'BCXXXXXX','name':'Voice'}],
                'tracks':[" + tracks + "]}").Replace('\'', '"');
            string path = Path.Combine(dir, "Song.vpr");
            using (var zip = new ZipOutputStream(File.Create(path)))
            {
                // Written as given: the default name transform would turn the backslash into '/'.
                zip.NameTransform = null;
                zip.PutNextEntry(new ZipEntry(entryName));
                byte[] data = Encoding.UTF8.GetBytes(json);
                zip.Write(data, 0, data.Length);
            }
            return path;
        }

        /// <summary>A vsq4 project: track "Lead", a part at 1920, the note "la" (64) at 480 with a vibrato depth curve.</summary>
        public const string Vsq4 = @"<?xml version='1.0' encoding='UTF-8'?>
<vsq4 xmlns='http://www.yamaha.co.jp/vocaloid/schema/vsq4/'>
  <vender><![CDATA[Yamaha corporation]]></vender><version><![CDATA[4.0.0.3]]></version>
  <vVoiceTable><vVoice><bs>0</bs><pc>0</pc><id><![CDATA[BCXXXXXX]]></id><name><![CDATA[Voice]]></name>
    <vPrm><bre>1</bre><bri>2</bri><cle>3</cle><gen>4</gen><ope>5</ope></vPrm></vVoice></vVoiceTable>
  <mixer>
    <masterUnit><oDev>0</oDev><rLvl>0</rLvl><vol>0</vol></masterUnit>
    <vsUnit><tNo>0</tNo><iGin>0</iGin><sLvl>-898</sLvl><sEnable>0</sEnable><m>0</m><s>0</s><pan>64</pan><vol>-10</vol></vsUnit>
    <monoUnit><iGin>0</iGin><sLvl>-898</sLvl><sEnable>0</sEnable><m>0</m><s>0</s><pan>64</pan><vol>0</vol></monoUnit>
    <stUnit><iGin>0</iGin><m>0</m><s>0</s><vol>-129</vol></stUnit>
  </mixer>
  <masterTrack><seqName><![CDATA[Song]]></seqName><comment><![CDATA[Song]]></comment><resolution>480</resolution><preMeasure>0</preMeasure>
    <timeSig><m>0</m><nu>4</nu><de>4</de></timeSig><tempo><t>0</t><v>12000</v></tempo></masterTrack>
  <vsTrack><tNo>0</tNo><name><![CDATA[Lead]]></name><comment><![CDATA[Lead]]></comment>
    <vsPart><t>1920</t><playTime>1920</playTime><name><![CDATA[Part1]]></name><comment><![CDATA[Part1]]></comment>
      <sPlug><id><![CDATA[ACA9C502-A04B-42b5-B2EB-5CEA36D16FCE]]></id><name><![CDATA[VOCALOID2 Compatible Style]]></name><version><![CDATA[3.0.0.1]]></version></sPlug>
      <pStyle><v id='accent'>50</v></pStyle>
      <singer><t>0</t><bs>1</bs><pc>0</pc></singer>
      <cc><t>0</t><v id='D'>64</v></cc>
      <note><t>480</t><dur>240</dur><n>64</n><v>64</v><y><![CDATA[la]]></y><p><![CDATA[l a]]></p>
        <nStyle><v id='vibLen'>50</v><seq id='vibDep'><cc><p>0</p><v>64</v></cc></seq></nStyle></note>
    </vsPart></vsTrack>
  <monoTrack/><stTrack/>
  <aux><id><![CDATA[AUX_VST_HOST_CHUNK_INFO]]></id><content><![CDATA[VlNDSwAAAAADAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA=]]></content></aux>
</vsq4>";

        /// <summary>A vsq3 project at 150 BPM with one pre-measure: the note "a" (60) at 480 in a part at 1920.</summary>
        public const string Vsq3 = @"<?xml version='1.0' encoding='UTF-8'?>
<vsq3 xmlns='http://www.yamaha.co.jp/vocaloid/schema/vsq3/'>
  <masterTrack><seqName>Song</seqName><comment>Song</comment><resolution>480</resolution><preMeasure>1</preMeasure>
    <timeSig><posMes>0</posMes><nume>4</nume><denomi>4</denomi></timeSig><tempo><posTick>0</posTick><bpm>15000</bpm></tempo></masterTrack>
  <vsTrack><vsTrackNo>0</vsTrackNo><trackName>Lead</trackName>
    <musicalPart><posTick>1920</posTick>
      <note><posTick>480</posTick><durTick>240</durTick><noteNum>60</noteNum><velocity>64</velocity><lyric>a</lyric></note>
    </musicalPart></vsTrack>
</vsq3>";

        public static string Write(string dir, string name, string text)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>The texts of every element of this local name, in document order.</summary>
        public static string[] Values(XContainer doc, string name)
        {
            return doc.Descendants().Where(e => e.Name.LocalName == name).Select(e => e.Value).ToArray();
        }

        /// <summary>The texts of the children of this name of every element named parent.</summary>
        public static string[] Values(XContainer doc, string parent, string name)
        {
            return Children(doc, parent, name).Select(e => e.Value).ToArray();
        }

        /// <summary>The id attributes of the same children.</summary>
        public static string[] Ids(XContainer doc, string parent, string name)
        {
            return Children(doc, parent, name).Select(e => (string)e.Attribute("id")).ToArray();
        }

        static XElement[] Children(XContainer doc, string parent, string name)
        {
            return doc.Descendants().Where(e => e.Name.LocalName == parent)
                .SelectMany(p => p.Elements().Where(e => e.Name.LocalName == name)).ToArray();
        }

        /// <summary>Where the bytes of part first stand in whole, or -1.</summary>
        public static int IndexOf(byte[] whole, params byte[] part)
        {
            for (int i = 0; i + part.Length <= whole.Length; i++)
            {
                if (whole.Skip(i).Take(part.Length).SequenceEqual(part))
                    return i;
            }
            return -1;
        }
    }
}
