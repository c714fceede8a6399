using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
using Crestron.SimplSharp;
using Crestron.SimplSharpPro;
using Crestron.SimplSharp.CrestronIO;
using Crestron.SimplSharpPro.CrestronThread;
using Crestron.SimplSharp.CrestronWebSocketClient;
using Crestron.SimplSharp.Net.Http;
using Crestron.SimplSharp.Cryptography;
using Crestron.SimplSharp.Reflection;

namespace UserModule_PRIDAVEL_API_V1_5_0
{
    public partial class UserModuleClass_PRIDAVEL_API_V1_5_0 : SplusObject
    {
        public override void LogosSplusInitialize()
        {
            _SplusNVRAM = new SplusNVRAM( this );
            BROWSEDELAYCOUNT  = new ushort[ 33 ];
            MESSAGEBUILDER  = new CrestronString( this.InheritedStringEncoding, 64000, this );
            PLAYER  = new CrestronString( this.InheritedStringEncoding, 50, this );
            MESSAGE  = new CrestronString( this.InheritedStringEncoding, 64000, this );
            COORDINATOR  = new CrestronString( this.InheritedStringEncoding, 100, this );
            SELECTEDSEARCHCRITERIA  = new CrestronString( this.InheritedStringEncoding, 50, this );
            SELECTEDSEARCHSUBCRITERIA  = new CrestronString( this.InheritedStringEncoding, 50, this );
            INTERNALPLAYMODESTATE  = new CrestronString( this.InheritedStringEncoding, 20, this );
            INTERNALPLAYERLIST  = new CrestronString[ 33 ];
            for( uint i = 0; i < ZONESELECT__DigitalInput__; i++ )
            {
                INTERNALPLAYERLIST [i] = new CrestronString( this.InheritedStringEncoding, 50, this );
            }
            CURRENTSUBCRITERIALIST  = new CrestronString[ 51 ];
            for( uint i = 0; i < 51; i++ )
            {
                CURRENTSUBCRITERIALIST [i] = new CrestronString( this.InheritedStringEncoding, 32, this );
            }
            INTERNALZONESLIST  = new CrestronString[ 33 ];
            for( uint i = 0; i < ZONESELECT__DigitalInput__; i++ )
            {
                INTERNALZONESLIST [i] = new CrestronString( this.InheritedStringEncoding, 50, this );
            }
            TCPCLIENT = new SplusTcpClient ( 64000, this );
            
            
            INTERNALBROWSELIST = new BROWSE_LIST_ENTRY[ 33 ];
            for( uint i = 0; i < ZONESELECT__DigitalInput__; i++ )
            {
                INTERNALBROWSELIST [i] = new BROWSE_LIST_ENTRY( this, true );
                INTERNALBROWSELIST [i].PopulateCustomAttributeList( false );
            }
            
            BROWSESTACK = new BROWSE_STACK_ENTRY[ 101 ];
            for( uint i = 0; i < 101; i++ )
            {
                BROWSESTACK [i] = new BROWSE_STACK_ENTRY( this, true );
                BROWSESTACK [i].PopulateCustomAttributeList( false );
            }
            
            ZONES = new ZONE_ENTRY[ 33 ];
            for( uint i = 0; i < ZONESELECT__DigitalInput__; i++ )
            {
                ZONES [i] = new ZONE_ENTRY( this, true );
                ZONES [i].PopulateCustomAttributeList( false );
            }
            
            CRITERIALIST = new SEARCH_CRITERIA[ 33 ];
            for( uint i = 0; i < ZONESELECT__DigitalInput__; i++ )
            {
                CRITERIALIST [i] = new SEARCH_CRITERIA( this, true );
                CRITERIALIST [i].PopulateCustomAttributeList( false );
            }
            
            PING = new Crestron.Logos.SplusObjects.DigitalInput( 0, this );
            m_DigitalInputList.Add( 0, PING );
            
            PLAY = new Crestron.Logos.SplusObjects.DigitalInput( 1, this );
            m_DigitalInputList.Add( 1, PLAY );
            
            PLAYLINEIN = new Crestron.Logos.SplusObjects.DigitalInput( 2, this );
            m_DigitalInputList.Add( 2, PLAYLINEIN );
            
            PAUSE = new Crestron.Logos.SplusObjects.DigitalInput( 3, this );
            m_DigitalInputList.Add( 3, PAUSE );
            
            MUTE = new Crestron.Logos.SplusObjects.DigitalInput( 4, this );
            m_DigitalInputList.Add( 4, MUTE );
            
            UNMUTE = new Crestron.Logos.SplusObjects.DigitalInput( 5, this );
            m_DigitalInputList.Add( 5, UNMUTE );
            
            NEXT = new Crestron.Logos.SplusObjects.DigitalInput( 6, this );
            m_DigitalInputList.Add( 6, NEXT );
            
            PREVIOUS = new Crestron.Logos.SplusObjects.DigitalInput( 7, this );
            m_DigitalInputList.Add( 7, PREVIOUS );
            
            FASTFORWARD = new Crestron.Logos.SplusObjects.DigitalInput( 8, this );
            m_DigitalInputList.Add( 8, FASTFORWARD );
            
            REWIND = new Crestron.Logos.SplusObjects.DigitalInput( 9, this );
            m_DigitalInputList.Add( 9, REWIND );
            
            VOLUMEUP = new Crestron.Logos.SplusObjects.DigitalInput( 10, this );
            m_DigitalInputList.Add( 10, VOLUMEUP );
            
            VOLUMEDOWN = new Crestron.Logos.SplusObjects.DigitalInput( 11, this );
            m_DigitalInputList.Add( 11, VOLUMEDOWN );
            
            BROWSEBACK = new Crestron.Logos.SplusObjects.DigitalInput( 12, this );
            m_DigitalInputList.Add( 12, BROWSEBACK );
            
            BROWSEHOME = new Crestron.Logos.SplusObjects.DigitalInput( 13, this );
            m_DigitalInputList.Add( 13, BROWSEHOME );
            
            BROWSEPAGEUP = new Crestron.Logos.SplusObjects.DigitalInput( 14, this );
            m_DigitalInputList.Add( 14, BROWSEPAGEUP );
            
            BROWSEPAGEDOWN = new Crestron.Logos.SplusObjects.DigitalInput( 15, this );
            m_DigitalInputList.Add( 15, BROWSEPAGEDOWN );
            
            QUEUEPAGEUP = new Crestron.Logos.SplusObjects.DigitalInput( 16, this );
            m_DigitalInputList.Add( 16, QUEUEPAGEUP );
            
            QUEUEPAGEDOWN = new Crestron.Logos.SplusObjects.DigitalInput( 17, this );
            m_DigitalInputList.Add( 17, QUEUEPAGEDOWN );
            
            PLAYOPTIONSHIDE = new Crestron.Logos.SplusObjects.DigitalInput( 18, this );
            m_DigitalInputList.Add( 18, PLAYOPTIONSHIDE );
            
            PLAYOPTIONSPLAYNOW = new Crestron.Logos.SplusObjects.DigitalInput( 19, this );
            m_DigitalInputList.Add( 19, PLAYOPTIONSPLAYNOW );
            
            PLAYOPTIONSPLAYNEXT = new Crestron.Logos.SplusObjects.DigitalInput( 20, this );
            m_DigitalInputList.Add( 20, PLAYOPTIONSPLAYNEXT );
            
            PLAYOPTIONSREPLACEQUEUE = new Crestron.Logos.SplusObjects.DigitalInput( 21, this );
            m_DigitalInputList.Add( 21, PLAYOPTIONSREPLACEQUEUE );
            
            PLAYOPTIONSADDTOQUEUE = new Crestron.Logos.SplusObjects.DigitalInput( 22, this );
            m_DigitalInputList.Add( 22, PLAYOPTIONSADDTOQUEUE );
            
            PLAYOPTIONSADDTOFAVOURITES = new Crestron.Logos.SplusObjects.DigitalInput( PLAYOPTIONSADDTOFAVOURITES__DigitalInput__, this );
            m_DigitalInputList.Add( PLAYOPTIONSADDTOFAVOURITES__DigitalInput__, PLAYOPTIONSADDTOFAVOURITES );
            
            PLAYOPTIONSDELETEFAVOURITE = new Crestron.Logos.SplusObjects.DigitalInput( PLAYOPTIONSDELETEFAVOURITE__DigitalInput__, this );
            m_DigitalInputList.Add( PLAYOPTIONSDELETEFAVOURITE__DigitalInput__, PLAYOPTIONSDELETEFAVOURITE );
            
            PLAYOPTIONSDELETEPLAYLIST = new Crestron.Logos.SplusObjects.DigitalInput( PLAYOPTIONSDELETEPLAYLIST__DigitalInput__, this );
            m_DigitalInputList.Add( PLAYOPTIONSDELETEPLAYLIST__DigitalInput__, PLAYOPTIONSDELETEPLAYLIST );
            
            PLAYOPTIONSRENAMEPLAYLIST = new Crestron.Logos.SplusObjects.DigitalInput( PLAYOPTIONSRENAMEPLAYLIST__DigitalInput__, this );
            m_DigitalInputList.Add( PLAYOPTIONSRENAMEPLAYLIST__DigitalInput__, PLAYOPTIONSRENAMEPLAYLIST );
            
            QUEUEOPTIONSPLAY = new Crestron.Logos.SplusObjects.DigitalInput( QUEUEOPTIONSPLAY__DigitalInput__, this );
            m_DigitalInputList.Add( QUEUEOPTIONSPLAY__DigitalInput__, QUEUEOPTIONSPLAY );
            
            QUEUEOPTIONSCANCEL = new Crestron.Logos.SplusObjects.DigitalInput( QUEUEOPTIONSCANCEL__DigitalInput__, this );
            m_DigitalInputList.Add( QUEUEOPTIONSCANCEL__DigitalInput__, QUEUEOPTIONSCANCEL );
            
            QUEUEOPTIONSUP = new Crestron.Logos.SplusObjects.DigitalInput( QUEUEOPTIONSUP__DigitalInput__, this );
            m_DigitalInputList.Add( QUEUEOPTIONSUP__DigitalInput__, QUEUEOPTIONSUP );
            
            QUEUEOPTIONSDOWN = new Crestron.Logos.SplusObjects.DigitalInput( QUEUEOPTIONSDOWN__DigitalInput__, this );
            m_DigitalInputList.Add( QUEUEOPTIONSDOWN__DigitalInput__, QUEUEOPTIONSDOWN );
            
            QUEUEOPTIONSDELETE = new Crestron.Logos.SplusObjects.DigitalInput( QUEUEOPTIONSDELETE__DigitalInput__, this );
            m_DigitalInputList.Add( QUEUEOPTIONSDELETE__DigitalInput__, QUEUEOPTIONSDELETE );
            
            CLEARQUEUE = new Crestron.Logos.SplusObjects.DigitalInput( CLEARQUEUE__DigitalInput__, this );
            m_DigitalInputList.Add( CLEARQUEUE__DigitalInput__, CLEARQUEUE );
            
            ZONESELECT = new Crestron.Logos.SplusObjects.DigitalInput( ZONESELECT__DigitalInput__, this );
            m_DigitalInputList.Add( ZONESELECT__DigitalInput__, ZONESELECT );
            
            ZONEADD = new Crestron.Logos.SplusObjects.DigitalInput( ZONEADD__DigitalInput__, this );
            m_DigitalInputList.Add( ZONEADD__DigitalInput__, ZONEADD );
            
            ZONEREMOVE = new Crestron.Logos.SplusObjects.DigitalInput( ZONEREMOVE__DigitalInput__, this );
            m_DigitalInputList.Add( ZONEREMOVE__DigitalInput__, ZONEREMOVE );
            
            ZONECANCEL = new Crestron.Logos.SplusObjects.DigitalInput( ZONECANCEL__DigitalInput__, this );
            m_DigitalInputList.Add( ZONECANCEL__DigitalInput__, ZONECANCEL );
            
            ZONEPAGEUP = new Crestron.Logos.SplusObjects.DigitalInput( ZONEPAGEUP__DigitalInput__, this );
            m_DigitalInputList.Add( ZONEPAGEUP__DigitalInput__, ZONEPAGEUP );
            
            ZONEPAGEDOWN = new Crestron.Logos.SplusObjects.DigitalInput( ZONEPAGEDOWN__DigitalInput__, this );
            m_DigitalInputList.Add( ZONEPAGEDOWN__DigitalInput__, ZONEPAGEDOWN );
            
            REPEAT = new Crestron.Logos.SplusObjects.DigitalInput( REPEAT__DigitalInput__, this );
            m_DigitalInputList.Add( REPEAT__DigitalInput__, REPEAT );
            
            SHUFFLE = new Crestron.Logos.SplusObjects.DigitalInput( SHUFFLE__DigitalInput__, this );
            m_DigitalInputList.Add( SHUFFLE__DigitalInput__, SHUFFLE );
            
            PARTY = new Crestron.Logos.SplusObjects.DigitalInput( PARTY__DigitalInput__, this );
            m_DigitalInputList.Add( PARTY__DigitalInput__, PARTY );
            
            SAVEQUEUE = new Crestron.Logos.SplusObjects.DigitalInput( SAVEQUEUE__DigitalInput__, this );
            m_DigitalInputList.Add( SAVEQUEUE__DigitalInput__, SAVEQUEUE );
            
            BROWSETEXT = new Crestron.Logos.SplusObjects.DigitalInput( BROWSETEXT__DigitalInput__, this );
            m_DigitalInputList.Add( BROWSETEXT__DigitalInput__, BROWSETEXT );
            
            PLAYERSW = new InOutArray<DigitalInput>( CLEARQUEUE__DigitalInput__, this );
            for( uint i = 0; i < CLEARQUEUE__DigitalInput__; i++ )
            {
                PLAYERSW[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( PLAYERSW__DigitalInput__ + i, PLAYERSW__DigitalInput__, this );
                m_DigitalInputList.Add( PLAYERSW__DigitalInput__ + i, PLAYERSW[i+1] );
            }
            
            BROWSESW = new InOutArray<DigitalInput>( CLEARQUEUE__DigitalInput__, this );
            for( uint i = 0; i < CLEARQUEUE__DigitalInput__; i++ )
            {
                BROWSESW[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( BROWSESW__DigitalInput__ + i, BROWSESW__DigitalInput__, this );
                m_DigitalInputList.Add( BROWSESW__DigitalInput__ + i, BROWSESW[i+1] );
            }
            
            QUEUESW = new InOutArray<DigitalInput>( CLEARQUEUE__DigitalInput__, this );
            for( uint i = 0; i < CLEARQUEUE__DigitalInput__; i++ )
            {
                QUEUESW[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( QUEUESW__DigitalInput__ + i, QUEUESW__DigitalInput__, this );
                m_DigitalInputList.Add( QUEUESW__DigitalInput__ + i, QUEUESW[i+1] );
            }
            
            SEARCHCRITERIASW = new InOutArray<DigitalInput>( CLEARQUEUE__DigitalInput__, this );
            for( uint i = 0; i < CLEARQUEUE__DigitalInput__; i++ )
            {
                SEARCHCRITERIASW[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( SEARCHCRITERIASW__DigitalInput__ + i, SEARCHCRITERIASW__DigitalInput__, this );
                m_DigitalInputList.Add( SEARCHCRITERIASW__DigitalInput__ + i, SEARCHCRITERIASW[i+1] );
            }
            
            SEARCHSUBCRITERIASW = new InOutArray<DigitalInput>( CLEARQUEUE__DigitalInput__, this );
            for( uint i = 0; i < CLEARQUEUE__DigitalInput__; i++ )
            {
                SEARCHSUBCRITERIASW[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( SEARCHSUBCRITERIASW__DigitalInput__ + i, SEARCHSUBCRITERIASW__DigitalInput__, this );
                m_DigitalInputList.Add( SEARCHSUBCRITERIASW__DigitalInput__ + i, SEARCHSUBCRITERIASW[i+1] );
            }
            
            SHOWPLAYOPTIONS = new Crestron.Logos.SplusObjects.DigitalOutput( 0, this );
            m_DigitalOutputList.Add( 0, SHOWPLAYOPTIONS );
            
            SHOWQUEUEOPTIONS = new Crestron.Logos.SplusObjects.DigitalOutput( 1, this );
            m_DigitalOutputList.Add( 1, SHOWQUEUEOPTIONS );
            
            SHOWZONEOPTIONS = new Crestron.Logos.SplusObjects.DigitalOutput( 2, this );
            m_DigitalOutputList.Add( 2, SHOWZONEOPTIONS );
            
            SELECTEDITEMATTRIBUTEPLAYABLE = new Crestron.Logos.SplusObjects.DigitalOutput( 3, this );
            m_DigitalOutputList.Add( 3, SELECTEDITEMATTRIBUTEPLAYABLE );
            
            SELECTEDITEMATTRIBUTEQUEUEABLE = new Crestron.Logos.SplusObjects.DigitalOutput( 4, this );
            m_DigitalOutputList.Add( 4, SELECTEDITEMATTRIBUTEQUEUEABLE );
            
            SELECTEDITEMATTRIBUTEPLAYLIST = new Crestron.Logos.SplusObjects.DigitalOutput( 5, this );
            m_DigitalOutputList.Add( 5, SELECTEDITEMATTRIBUTEPLAYLIST );
            
            SELECTEDITEMATTRIBUTEFAVOURITE = new Crestron.Logos.SplusObjects.DigitalOutput( 6, this );
            m_DigitalOutputList.Add( 6, SELECTEDITEMATTRIBUTEFAVOURITE );
            
            SELECTEDITEMATTRIBUTEFAVOURITEABLE = new Crestron.Logos.SplusObjects.DigitalOutput( 7, this );
            m_DigitalOutputList.Add( 7, SELECTEDITEMATTRIBUTEFAVOURITEABLE );
            
            SELECTEDITEMATTRIBUTECONTAINER = new Crestron.Logos.SplusObjects.DigitalOutput( 8, this );
            m_DigitalOutputList.Add( 8, SELECTEDITEMATTRIBUTECONTAINER );
            
            PLAYERHASFIXEDVOLUME = new Crestron.Logos.SplusObjects.DigitalOutput( 9, this );
            m_DigitalOutputList.Add( 9, PLAYERHASFIXEDVOLUME );
            
            BLOCKBROWSEINTERACTION = new Crestron.Logos.SplusObjects.DigitalOutput( 10, this );
            m_DigitalOutputList.Add( 10, BLOCKBROWSEINTERACTION );
            
            MUTESTATE = new Crestron.Logos.SplusObjects.DigitalOutput( 11, this );
            m_DigitalOutputList.Add( 11, MUTESTATE );
            
            SHOWTRACKPROGRESS = new Crestron.Logos.SplusObjects.DigitalOutput( 12, this );
            m_DigitalOutputList.Add( 12, SHOWTRACKPROGRESS );
            
            BROWSEATHOME = new Crestron.Logos.SplusObjects.DigitalOutput( 13, this );
            m_DigitalOutputList.Add( 13, BROWSEATHOME );
            
            CONNECTEDTOSIRE = new Crestron.Logos.SplusObjects.DigitalOutput( 14, this );
            m_DigitalOutputList.Add( 14, CONNECTEDTOSIRE );
            
            VOLUMEIN = new Crestron.Logos.SplusObjects.AnalogInput( 1, this );
            m_AnalogInputList.Add( 1, VOLUMEIN );
            
            SEEK = new Crestron.Logos.SplusObjects.AnalogInput( 2, this );
            m_AnalogInputList.Add( 2, SEEK );
            
            BROWSESEEK = new Crestron.Logos.SplusObjects.AnalogInput( 3, this );
            m_AnalogInputList.Add( 3, BROWSESEEK );
            
            VOLUMEOUT = new Crestron.Logos.SplusObjects.AnalogOutput( 0, this );
            m_AnalogOutputList.Add( 0, VOLUMEOUT );
            
            TRACKPROGRESS = new Crestron.Logos.SplusObjects.AnalogOutput( 1, this );
            m_AnalogOutputList.Add( 1, TRACKPROGRESS );
            
            BROWSERESPONSELENGTH = new Crestron.Logos.SplusObjects.AnalogOutput( 2, this );
            m_AnalogOutputList.Add( 2, BROWSERESPONSELENGTH );
            
            QUEUERESPONSELENGTH = new Crestron.Logos.SplusObjects.AnalogOutput( 3, this );
            m_AnalogOutputList.Add( 3, QUEUERESPONSELENGTH );
            
            ZONESRESPONSELENGTH = new Crestron.Logos.SplusObjects.AnalogOutput( 4, this );
            m_AnalogOutputList.Add( 4, ZONESRESPONSELENGTH );
            
            SOURCESEARCHITEMSNUMBER = new Crestron.Logos.SplusObjects.AnalogOutput( 5, this );
            m_AnalogOutputList.Add( 5, SOURCESEARCHITEMSNUMBER );
            
            BROWSESCROLLPOS = new Crestron.Logos.SplusObjects.AnalogOutput( 6, this );
            m_AnalogOutputList.Add( 6, BROWSESCROLLPOS );
            
            QUEUESCROLLPOS = new Crestron.Logos.SplusObjects.AnalogOutput( 7, this );
            m_AnalogOutputList.Add( 7, QUEUESCROLLPOS );
            
            TEXT = new Crestron.Logos.SplusObjects.StringInput( 0, 200, this );
            m_StringInputList.Add( 0, TEXT );
            
            TRACK = new Crestron.Logos.SplusObjects.StringOutput( 8, this );
            m_StringOutputList.Add( 8, TRACK );
            
            ARTIST = new Crestron.Logos.SplusObjects.StringOutput( 9, this );
            m_StringOutputList.Add( 9, ARTIST );
            
            ALBUM = new Crestron.Logos.SplusObjects.StringOutput( 10, this );
            m_StringOutputList.Add( 10, ALBUM );
            
            ALBUMART = new Crestron.Logos.SplusObjects.StringOutput( 11, this );
            m_StringOutputList.Add( 11, ALBUMART );
            
            PLAYERCONTEXT = new Crestron.Logos.SplusObjects.StringOutput( 12, this );
            m_StringOutputList.Add( 12, PLAYERCONTEXT );
            
            SELECTEDTITLE = new Crestron.Logos.SplusObjects.StringOutput( 13, this );
            m_StringOutputList.Add( 13, SELECTEDTITLE );
            
            SELECTEDARTURL = new Crestron.Logos.SplusObjects.StringOutput( 14, this );
            m_StringOutputList.Add( 14, SELECTEDARTURL );
            
            NEXTTRACKTITLE = new Crestron.Logos.SplusObjects.StringOutput( 15, this );
            m_StringOutputList.Add( 15, NEXTTRACKTITLE );
            
            TRANSPORTSTATE = new Crestron.Logos.SplusObjects.StringOutput( 16, this );
            m_StringOutputList.Add( 16, TRANSPORTSTATE );
            
            PLAYMODESTATE = new Crestron.Logos.SplusObjects.StringOutput( 17, this );
            m_StringOutputList.Add( 17, PLAYMODESTATE );
            
            BROWSEPARENTNAME = new Crestron.Logos.SplusObjects.StringOutput( 18, this );
            m_StringOutputList.Add( 18, BROWSEPARENTNAME );
            
            TRACKOFFSET = new Crestron.Logos.SplusObjects.StringOutput( 19, this );
            m_StringOutputList.Add( 19, TRACKOFFSET );
            
            TRACKDURATION = new Crestron.Logos.SplusObjects.StringOutput( 20, this );
            m_StringOutputList.Add( 20, TRACKDURATION );
            
            TRACKTOGO = new Crestron.Logos.SplusObjects.StringOutput( 21, this );
            m_StringOutputList.Add( 21, TRACKTOGO );
            
            PLAYERLIST = new InOutArray<StringOutput>( CLEARQUEUE__DigitalInput__, this );
            for( uint i = 0; i < CLEARQUEUE__DigitalInput__; i++ )
            {
                PLAYERLIST[i+1] = new Crestron.Logos.SplusObjects.StringOutput( 22 + i, this );
                m_StringOutputList.Add( 22 + i, PLAYERLIST[i+1] );
            }
            
            BROWSELIST = new InOutArray<StringOutput>( CLEARQUEUE__DigitalInput__, this );
            for( uint i = 0; i < CLEARQUEUE__DigitalInput__; i++ )
            {
                BROWSELIST[i+1] = new Crestron.Logos.SplusObjects.StringOutput( BROWSELIST__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( BROWSELIST__AnalogSerialOutput__ + i, BROWSELIST[i+1] );
            }
            
            QUEUELIST = new InOutArray<StringOutput>( CLEARQUEUE__DigitalInput__, this );
            for( uint i = 0; i < CLEARQUEUE__DigitalInput__; i++ )
            {
                QUEUELIST[i+1] = new Crestron.Logos.SplusObjects.StringOutput( QUEUELIST__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( QUEUELIST__AnalogSerialOutput__ + i, QUEUELIST[i+1] );
            }
            
            BROWSEURL = new InOutArray<StringOutput>( CLEARQUEUE__DigitalInput__, this );
            for( uint i = 0; i < CLEARQUEUE__DigitalInput__; i++ )
            {
                BROWSEURL[i+1] = new Crestron.Logos.SplusObjects.StringOutput( BROWSEURL__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( BROWSEURL__AnalogSerialOutput__ + i, BROWSEURL[i+1] );
            }
            
            BROWSEARTISTLIST = new InOutArray<StringOutput>( CLEARQUEUE__DigitalInput__, this );
            for( uint i = 0; i < CLEARQUEUE__DigitalInput__; i++ )
            {
                BROWSEARTISTLIST[i+1] = new Crestron.Logos.SplusObjects.StringOutput( BROWSEARTISTLIST__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( BROWSEARTISTLIST__AnalogSerialOutput__ + i, BROWSEARTISTLIST[i+1] );
            }
            
            QUEUEARTISTLIST = new InOutArray<StringOutput>( CLEARQUEUE__DigitalInput__, this );
            for( uint i = 0; i < CLEARQUEUE__DigitalInput__; i++ )
            {
                QUEUEARTISTLIST[i+1] = new Crestron.Logos.SplusObjects.StringOutput( QUEUEARTISTLIST__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( QUEUEARTISTLIST__AnalogSerialOutput__ + i, QUEUEARTISTLIST[i+1] );
            }
            
            SEARCHCRITERIALIST = new InOutArray<StringOutput>( CLEARQUEUE__DigitalInput__, this );
            for( uint i = 0; i < CLEARQUEUE__DigitalInput__; i++ )
            {
                SEARCHCRITERIALIST[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SEARCHCRITERIALIST__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SEARCHCRITERIALIST__AnalogSerialOutput__ + i, SEARCHCRITERIALIST[i+1] );
            }
            
            SEARCHSUBCRITERIALIST = new InOutArray<StringOutput>( CLEARQUEUE__DigitalInput__, this );
            for( uint i = 0; i < CLEARQUEUE__DigitalInput__; i++ )
            {
                SEARCHSUBCRITERIALIST[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SEARCHSUBCRITERIALIST__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SEARCHSUBCRITERIALIST__AnalogSerialOutput__ + i, SEARCHSUBCRITERIALIST[i+1] );
            }
            
            BROWSELISTLENGTH = new Crestron.Logos.SplusObjects.UShortParameter( 10, this );
            m_ParameterList.Add( 10, BROWSELISTLENGTH );
            
            MAXBROWSEITEMLENGTH = new Crestron.Logos.SplusObjects.UShortParameter( 11, this );
            m_ParameterList.Add( 11, MAXBROWSEITEMLENGTH );
            
            QUEUELISTLENGTH = new Crestron.Logos.SplusObjects.UShortParameter( 12, this );
            m_ParameterList.Add( 12, QUEUELISTLENGTH );
            
            MAXQUEUEITEMLENGTH = new Crestron.Logos.SplusObjects.UShortParameter( 13, this );
            m_ParameterList.Add( 13, MAXQUEUEITEMLENGTH );
            
            PORT = new Crestron.Logos.SplusObjects.UShortParameter( 15, this );
            m_ParameterList.Add( 15, PORT );
            
            BROWSEDELAY = new Crestron.Logos.SplusObjects.UShortParameter( 17, this );
            m_ParameterList.Add( 17, BROWSEDELAY );
            
            HOST = new Crestron.Logos.SplusObjects.StringParameter( 14, this );
            m_ParameterList.Add( 14, HOST );
            
            ZONE = new Crestron.Logos.SplusObjects.StringParameter( 16, this );
            m_ParameterList.Add( 16, ZONE );
            
            
            PING.OnDigitalPush.Add( new InputChangeHandlerWrapper( PING_OnPush_0, false ) );
            ((Crestron.Logos.SplusObjects.SocketInfo)TCPCLIENT).OnSocketConnect.Add( new SocketHandlerWrapper( TCPCLIENT_OnSocketConnect_1, false ) );
            ((Crestron.Logos.SplusObjects.SocketInfo)TCPCLIENT).OnSocketDisconnect.Add( new SocketHandlerWrapper( TCPCLIENT_OnSocketDisconnect_2, false ) );
            PLAY.OnDigitalPush.Add( new InputChangeHandlerWrapper( PLAY_OnPush_3, false ) );
            BROWSETEXT.OnDigitalPush.Add( new InputChangeHandlerWrapper( BROWSETEXT_OnPush_4, false ) );
            PLAYLINEIN.OnDigitalPush.Add( new InputChangeHandlerWrapper( PLAYLINEIN_OnPush_5, false ) );
            PAUSE.OnDigitalPush.Add( new InputChangeHandlerWrapper( PAUSE_OnPush_6, false ) );
            MUTE.OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTE_OnPush_7, false ) );
            UNMUTE.OnDigitalPush.Add( new InputChangeHandlerWrapper( UNMUTE_OnPush_8, false ) );
            NEXT.OnDigitalPush.Add( new InputChangeHandlerWrapper( NEXT_OnPush_9, false ) );
            PREVIOUS.OnDigitalPush.Add( new InputChangeHandlerWrapper( PREVIOUS_OnPush_10, false ) );
            VOLUMEUP.OnDigitalPush.Add( new InputChangeHandlerWrapper( VOLUMEUP_OnPush_11, false ) );
            VOLUMEDOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( VOLUMEDOWN_OnPush_12, false ) );
            for( uint i = 0; i < CLEARQUEUE__DigitalInput__; i++ )
                PLAYERSW[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( PLAYERSW_OnPush_13, false ) );
            VOLUMEIN.OnAnalogChange.Add( new InputChangeHandlerWrapper( VOLUMEIN_OnChange_14, false ) );
            SEEK.OnAnalogChange.Add( new InputChangeHandlerWrapper( SEEK_OnChange_15, false ) );
            FASTFORWARD.OnDigitalPush.Add( new InputChangeHandlerWrapper( FASTFORWARD_OnPush_16, false ) );
            REWIND.OnDigitalPush.Add( new InputChangeHandlerWrapper( REWIND_OnPush_17, false ) );
            for( uint i = 0; i < CLEARQUEUE__DigitalInput__; i++ )
                PLAYERSW[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( PLAYERSW_OnPush_18, false ) );
            for( uint i = 0; i < CLEARQUEUE__DigitalInput__; i++ )
                BROWSESW[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( BROWSESW_OnPush_19, false ) );
            for( uint i = 0; i < CLEARQUEUE__DigitalInput__; i++ )
                BROWSESW[i+1].OnDigitalRelease.Add( new InputChangeHandlerWrapper( BROWSESW_OnRelease_20, false ) );
            BROWSEBACK.OnDigitalPush.Add( new InputChangeHandlerWrapper( BROWSEBACK_OnPush_21, false ) );
            BROWSEHOME.OnDigitalPush.Add( new InputChangeHandlerWrapper( BROWSEHOME_OnPush_22, false ) );
            ZONEPAGEUP.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONEPAGEUP_OnPush_23, false ) );
            ZONEPAGEDOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONEPAGEDOWN_OnPush_24, false ) );
            BROWSEPAGEUP.OnDigitalPush.Add( new InputChangeHandlerWrapper( BROWSEPAGEUP_OnPush_25, false ) );
            BROWSEPAGEDOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( BROWSEPAGEDOWN_OnPush_26, false ) );
            BROWSESEEK.OnAnalogChange.Add( new InputChangeHandlerWrapper( BROWSESEEK_OnChange_27, false ) );
            QUEUEPAGEUP.OnDigitalPush.Add( new InputChangeHandlerWrapper( QUEUEPAGEUP_OnPush_28, false ) );
            QUEUEPAGEDOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( QUEUEPAGEDOWN_OnPush_29, false ) );
            PLAYOPTIONSHIDE.OnDigitalPush.Add( new InputChangeHandlerWrapper( PLAYOPTIONSHIDE_OnPush_30, false ) );
            PLAYOPTIONSPLAYNOW.OnDigitalPush.Add( new InputChangeHandlerWrapper( PLAYOPTIONSPLAYNOW_OnPush_31, false ) );
            PLAYOPTIONSPLAYNEXT.OnDigitalPush.Add( new InputChangeHandlerWrapper( PLAYOPTIONSPLAYNEXT_OnPush_32, false ) );
            PLAYOPTIONSREPLACEQUEUE.OnDigitalPush.Add( new InputChangeHandlerWrapper( PLAYOPTIONSREPLACEQUEUE_OnPush_33, false ) );
            PLAYOPTIONSADDTOQUEUE.OnDigitalPush.Add( new InputChangeHandlerWrapper( PLAYOPTIONSADDTOQUEUE_OnPush_34, false ) );
            PLAYOPTIONSADDTOFAVOURITES.OnDigitalPush.Add( new InputChangeHandlerWrapper( PLAYOPTIONSADDTOFAVOURITES_OnPush_35, false ) );
            PLAYOPTIONSDELETEFAVOURITE.OnDigitalPush.Add( new InputChangeHandlerWrapper( PLAYOPTIONSDELETEFAVOURITE_OnPush_36, false ) );
            PLAYOPTIONSDELETEPLAYLIST.OnDigitalPush.Add( new InputChangeHandlerWrapper( PLAYOPTIONSDELETEPLAYLIST_OnPush_37, false ) );
            PLAYOPTIONSRENAMEPLAYLIST.OnDigitalPush.Add( new InputChangeHandlerWrapper( PLAYOPTIONSRENAMEPLAYLIST_OnPush_38, false ) );
            QUEUEOPTIONSCANCEL.OnDigitalPush.Add( new InputChangeHandlerWrapper( QUEUEOPTIONSCANCEL_OnPush_39, false ) );
            QUEUEOPTIONSPLAY.OnDigitalPush.Add( new InputChangeHandlerWrapper( QUEUEOPTIONSPLAY_OnPush_40, false ) );
            QUEUEOPTIONSUP.OnDigitalPush.Add( new InputChangeHandlerWrapper( QUEUEOPTIONSUP_OnPush_41, false ) );
            QUEUEOPTIONSDOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( QUEUEOPTIONSDOWN_OnPush_42, false ) );
            QUEUEOPTIONSDELETE.OnDigitalPush.Add( new InputChangeHandlerWrapper( QUEUEOPTIONSDELETE_OnPush_43, false ) );
            for( uint i = 0; i < CLEARQUEUE__DigitalInput__; i++ )
                QUEUESW[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( QUEUESW_OnPush_44, false ) );
            CLEARQUEUE.OnDigitalPush.Add( new InputChangeHandlerWrapper( CLEARQUEUE_OnPush_45, false ) );
            ZONESELECT.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONESELECT_OnPush_46, false ) );
            REPEAT.OnDigitalPush.Add( new InputChangeHandlerWrapper( REPEAT_OnPush_47, false ) );
            SHUFFLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SHUFFLE_OnPush_48, false ) );
            ZONEADD.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONEADD_OnPush_49, false ) );
            ZONEREMOVE.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONEREMOVE_OnPush_50, false ) );
            ZONECANCEL.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONECANCEL_OnPush_51, false ) );
            for( uint i = 0; i < CLEARQUEUE__DigitalInput__; i++ )
                SEARCHCRITERIASW[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( SEARCHCRITERIASW_OnPush_52, false ) );
            for( uint i = 0; i < CLEARQUEUE__DigitalInput__; i++ )
                SEARCHSUBCRITERIASW[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( SEARCHSUBCRITERIASW_OnPush_53, false ) );
            PARTY.OnDigitalPush.Add( new InputChangeHandlerWrapper( PARTY_OnPush_54, false ) );
            SAVEQUEUE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SAVEQUEUE_OnPush_55, false ) );
            ((Crestron.Logos.SplusObjects.SocketInfo)TCPCLIENT).OnSocketReceive.Add( new SocketHandlerWrapper( TCPCLIENT_OnSocketReceive_56, true ) );
            
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            NVRAM = _SplusNVRAM;
            
        }
        
        
    }
}
