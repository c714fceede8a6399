/*
 * Builds all of the state that the rest of this partial class works on, in one initialization
 * method. It creates fixed-capacity string buffers, arrays of structure entries, the TCP client,
 * and every digital, analog and string signal and parameter. Each signal and parameter is added to
 * the lookup list for its kind, keyed by the same constant it was built with. Handlers are
 * attached only after every object exists, so each handler method finds its fields already
 * allocated. The nonvolatile store is created first, populated last, and then published through
 * NVRAM. Every signal array has 32 members, while most internal arrays it pairs with have 33
 * slots.
 */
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
        /// <summary>
        /// Runs as the object's initialization override and works in two phases: allocate
        /// everything, then wire handlers. The order matters because the registrations near the end
        /// dereference fields such as PING, TCPCLIENT and each InOutArray member. In C#, reading an
        /// event list through a field that is still null throws a NullReferenceException. Moving a
        /// handler registration above the allocation of its field would therefore break start-up.
        /// The numeric suffixes on the handler methods run from 0 to 56, in the same order in which
        /// the handlers are added below.
        /// </summary>
        public override void LogosSplusInitialize()
        {
            // The nonvolatile wrapper is created before anything else, but its attribute list is
            // populated and it is assigned to NVRAM only at the very end. So NVRAM is set from
            // this method only after every other field here exists.
            _SplusNVRAM = new SplusNVRAM( this );
            // Has 33 counters, one more than the 32 members of each signal array. An index from 1
            // to 32, as the 1-based InOutArray signals use, therefore stays in range. Element 0
            // also exists. As with any new C# array, every counter starts at zero.
            BROWSEDELAYCOUNT  = new ushort[ 33 ];
            // MESSAGEBUILDER and MESSAGE both get a capacity of 64000. That is the same size as
            // the buffer given to TCPCLIENT below, so content the size of one full client buffer
            // fits in either string. The capacity caps the length a CrestronString can hold.
            MESSAGEBUILDER  = new CrestronString( this.InheritedStringEncoding, 64000, this );
            // PLAYER is 50 characters wide, the same width as each entry of INTERNALPLAYERLIST and
            // INTERNALZONESLIST. A value copied from either list into PLAYER therefore fits
            // without being cut short.
            PLAYER  = new CrestronString( this.InheritedStringEncoding, 50, this );
            MESSAGE  = new CrestronString( this.InheritedStringEncoding, 64000, this );
            // COORDINATOR allows 100 characters, twice the width of PLAYER and of the player and
            // zone list entries.
            COORDINATOR  = new CrestronString( this.InheritedStringEncoding, 100, this );
            // Both selected-criteria strings hold 50 characters. Each CURRENTSUBCRITERIALIST entry
            // holds only 32, so a value longer than 32 characters cannot be stored whole in one of
            // those entries.
            SELECTEDSEARCHCRITERIA  = new CrestronString( this.InheritedStringEncoding, 50, this );
            SELECTEDSEARCHSUBCRITERIA  = new CrestronString( this.InheritedStringEncoding, 50, this );
            // INTERNALPLAYMODESTATE is limited to 20 characters, the narrowest buffer created
            // here.
            INTERNALPLAYMODESTATE  = new CrestronString( this.InheritedStringEncoding, 20, this );
            // Creating the array only makes 33 null references. The loop below gives each slot its
            // own CrestronString, so it must run before any code reads an entry. The same holds
            // for every string and structure array in this method.
            INTERNALPLAYERLIST  = new CrestronString[ 33 ];
            for( uint i = 0; i < 33; i++ )
            {
                INTERNALPLAYERLIST [i] = new CrestronString( this.InheritedStringEncoding, 50, this );
            }
            // Has 51 entries of 32 characters, a different shape from the 33-entry lists. Indices
            // 0 to 50 are valid, which is more slots than the 32 SEARCHSUBCRITERIALIST outputs and
            // SEARCHSUBCRITERIASW inputs created further down.
            CURRENTSUBCRITERIALIST  = new CrestronString[ 51 ];
            for( uint i = 0; i < 51; i++ )
            {
                CURRENTSUBCRITERIALIST [i] = new CrestronString( this.InheritedStringEncoding, 32, this );
            }
            // INTERNALZONESLIST mirrors INTERNALPLAYERLIST exactly: 33 slots of 50 characters,
            // each given a separate instance.
            INTERNALZONESLIST  = new CrestronString[ 33 ];
            for( uint i = 0; i < 33; i++ )
            {
                INTERNALZONESLIST [i] = new CrestronString( this.InheritedStringEncoding, 50, this );
            }
            // The client is constructed with a buffer size of 64000, matching MESSAGE and
            // MESSAGEBUILDER. Its connect, disconnect and receive handlers are attached further
            // down, so it must exist before those lines run. No connection is opened in this
            // method; HOST and PORT are only created as parameters.
            TCPCLIENT = new SplusTcpClient ( 64000, this );
            
            
            // Each structure entry is built with the owning object and then has its attribute list
            // populated with false. The same call and argument are used for every structure array
            // in this method. Only _SplusNVRAM is populated with true.
            INTERNALBROWSELIST = new BROWSE_LIST_ENTRY[ 33 ];
            for( uint i = 0; i < 33; i++ )
            {
                INTERNALBROWSELIST [i] = new BROWSE_LIST_ENTRY( this, true );
                INTERNALBROWSELIST [i].PopulateCustomAttributeList( false );
            }
            
            // BROWSESTACK is the largest structure array, with 101 entries (indices 0 to 100),
            // compared with the 33 entries of the other structure arrays.
            BROWSESTACK = new BROWSE_STACK_ENTRY[ 101 ];
            for( uint i = 0; i < 101; i++ )
            {
                BROWSESTACK [i] = new BROWSE_STACK_ENTRY( this, true );
                BROWSESTACK [i].PopulateCustomAttributeList( false );
            }
            
            // ZONES has 33 entries, matching INTERNALZONESLIST and the sizing of the other
            // 32-member-plus-one arrays.
            ZONES = new ZONE_ENTRY[ 33 ];
            for( uint i = 0; i < 33; i++ )
            {
                ZONES [i] = new ZONE_ENTRY( this, true );
                ZONES [i].PopulateCustomAttributeList( false );
            }
            
            // CRITERIALIST has 33 entries, so indices 1 to 32 line up with the 32 SEARCHCRITERIASW
            // inputs and SEARCHCRITERIALIST outputs.
            CRITERIALIST = new SEARCH_CRITERIA[ 33 ];
            for( uint i = 0; i < 33; i++ )
            {
                CRITERIALIST [i] = new SEARCH_CRITERIA( this, true );
                CRITERIALIST [i].PopulateCustomAttributeList( false );
            }
            
            // Every single digital input follows the same two steps. It is constructed with its
            // signal constant, then added to m_DigitalInputList keyed by that same constant.
            // Keeping the constant identical in both places keeps each object and its key in step.
            // Each of these inputs receives a push handler in the wiring section.
            PING = new Crestron.Logos.SplusObjects.DigitalInput( PING__DigitalInput__, this );
            m_DigitalInputList.Add( PING__DigitalInput__, PING );
            
            PLAY = new Crestron.Logos.SplusObjects.DigitalInput( PLAY__DigitalInput__, this );
            m_DigitalInputList.Add( PLAY__DigitalInput__, PLAY );
            
            PLAYLINEIN = new Crestron.Logos.SplusObjects.DigitalInput( PLAYLINEIN__DigitalInput__, this );
            m_DigitalInputList.Add( PLAYLINEIN__DigitalInput__, PLAYLINEIN );
            
            PAUSE = new Crestron.Logos.SplusObjects.DigitalInput( PAUSE__DigitalInput__, this );
            m_DigitalInputList.Add( PAUSE__DigitalInput__, PAUSE );
            
            MUTE = new Crestron.Logos.SplusObjects.DigitalInput( MUTE__DigitalInput__, this );
            m_DigitalInputList.Add( MUTE__DigitalInput__, MUTE );
            
            UNMUTE = new Crestron.Logos.SplusObjects.DigitalInput( UNMUTE__DigitalInput__, this );
            m_DigitalInputList.Add( UNMUTE__DigitalInput__, UNMUTE );
            
            NEXT = new Crestron.Logos.SplusObjects.DigitalInput( NEXT__DigitalInput__, this );
            m_DigitalInputList.Add( NEXT__DigitalInput__, NEXT );
            
            PREVIOUS = new Crestron.Logos.SplusObjects.DigitalInput( PREVIOUS__DigitalInput__, this );
            m_DigitalInputList.Add( PREVIOUS__DigitalInput__, PREVIOUS );
            
            FASTFORWARD = new Crestron.Logos.SplusObjects.DigitalInput( FASTFORWARD__DigitalInput__, this );
            m_DigitalInputList.Add( FASTFORWARD__DigitalInput__, FASTFORWARD );
            
            REWIND = new Crestron.Logos.SplusObjects.DigitalInput( REWIND__DigitalInput__, this );
            m_DigitalInputList.Add( REWIND__DigitalInput__, REWIND );
            
            VOLUMEUP = new Crestron.Logos.SplusObjects.DigitalInput( VOLUMEUP__DigitalInput__, this );
            m_DigitalInputList.Add( VOLUMEUP__DigitalInput__, VOLUMEUP );
            
            VOLUMEDOWN = new Crestron.Logos.SplusObjects.DigitalInput( VOLUMEDOWN__DigitalInput__, this );
            m_DigitalInputList.Add( VOLUMEDOWN__DigitalInput__, VOLUMEDOWN );
            
            // The browse navigation inputs, from BROWSEBACK to QUEUEPAGEDOWN, each get a single
            // push handler later, numbered 21 to 29 along with ZONEPAGEUP, ZONEPAGEDOWN and
            // BROWSESEEK.
            BROWSEBACK = new Crestron.Logos.SplusObjects.DigitalInput( BROWSEBACK__DigitalInput__, this );
            m_DigitalInputList.Add( BROWSEBACK__DigitalInput__, BROWSEBACK );
            
            BROWSEHOME = new Crestron.Logos.SplusObjects.DigitalInput( BROWSEHOME__DigitalInput__, this );
            m_DigitalInputList.Add( BROWSEHOME__DigitalInput__, BROWSEHOME );
            
            BROWSEPAGEUP = new Crestron.Logos.SplusObjects.DigitalInput( BROWSEPAGEUP__DigitalInput__, this );
            m_DigitalInputList.Add( BROWSEPAGEUP__DigitalInput__, BROWSEPAGEUP );
            
            BROWSEPAGEDOWN = new Crestron.Logos.SplusObjects.DigitalInput( BROWSEPAGEDOWN__DigitalInput__, this );
            m_DigitalInputList.Add( BROWSEPAGEDOWN__DigitalInput__, BROWSEPAGEDOWN );
            
            QUEUEPAGEUP = new Crestron.Logos.SplusObjects.DigitalInput( QUEUEPAGEUP__DigitalInput__, this );
            m_DigitalInputList.Add( QUEUEPAGEUP__DigitalInput__, QUEUEPAGEUP );
            
            QUEUEPAGEDOWN = new Crestron.Logos.SplusObjects.DigitalInput( QUEUEPAGEDOWN__DigitalInput__, this );
            m_DigitalInputList.Add( QUEUEPAGEDOWN__DigitalInput__, QUEUEPAGEDOWN );
            
            // The nine PLAYOPTIONS inputs are created in a block here and later wired, in the same
            // order, to handlers 30 to 38.
            PLAYOPTIONSHIDE = new Crestron.Logos.SplusObjects.DigitalInput( PLAYOPTIONSHIDE__DigitalInput__, this );
            m_DigitalInputList.Add( PLAYOPTIONSHIDE__DigitalInput__, PLAYOPTIONSHIDE );
            
            PLAYOPTIONSPLAYNOW = new Crestron.Logos.SplusObjects.DigitalInput( PLAYOPTIONSPLAYNOW__DigitalInput__, this );
            m_DigitalInputList.Add( PLAYOPTIONSPLAYNOW__DigitalInput__, PLAYOPTIONSPLAYNOW );
            
            PLAYOPTIONSPLAYNEXT = new Crestron.Logos.SplusObjects.DigitalInput( PLAYOPTIONSPLAYNEXT__DigitalInput__, this );
            m_DigitalInputList.Add( PLAYOPTIONSPLAYNEXT__DigitalInput__, PLAYOPTIONSPLAYNEXT );
            
            PLAYOPTIONSREPLACEQUEUE = new Crestron.Logos.SplusObjects.DigitalInput( PLAYOPTIONSREPLACEQUEUE__DigitalInput__, this );
            m_DigitalInputList.Add( PLAYOPTIONSREPLACEQUEUE__DigitalInput__, PLAYOPTIONSREPLACEQUEUE );
            
            PLAYOPTIONSADDTOQUEUE = new Crestron.Logos.SplusObjects.DigitalInput( PLAYOPTIONSADDTOQUEUE__DigitalInput__, this );
            m_DigitalInputList.Add( PLAYOPTIONSADDTOQUEUE__DigitalInput__, PLAYOPTIONSADDTOQUEUE );
            
            PLAYOPTIONSADDTOFAVOURITES = new Crestron.Logos.SplusObjects.DigitalInput( PLAYOPTIONSADDTOFAVOURITES__DigitalInput__, this );
            m_DigitalInputList.Add( PLAYOPTIONSADDTOFAVOURITES__DigitalInput__, PLAYOPTIONSADDTOFAVOURITES );
            
            PLAYOPTIONSDELETEFAVOURITE = new Crestron.Logos.SplusObjects.DigitalInput( PLAYOPTIONSDELETEFAVOURITE__DigitalInput__, this );
            m_DigitalInputList.Add( PLAYOPTIONSDELETEFAVOURITE__DigitalInput__, PLAYOPTIONSDELETEFAVOURITE );
            
            PLAYOPTIONSDELETEPLAYLIST = new Crestron.Logos.SplusObjects.DigitalInput( PLAYOPTIONSDELETEPLAYLIST__DigitalInput__, this );
            m_DigitalInputList.Add( PLAYOPTIONSDELETEPLAYLIST__DigitalInput__, PLAYOPTIONSDELETEPLAYLIST );
            
            PLAYOPTIONSRENAMEPLAYLIST = new Crestron.Logos.SplusObjects.DigitalInput( PLAYOPTIONSRENAMEPLAYLIST__DigitalInput__, this );
            m_DigitalInputList.Add( PLAYOPTIONSRENAMEPLAYLIST__DigitalInput__, PLAYOPTIONSRENAMEPLAYLIST );
            
            // Queue option inputs are created in the order PLAY, CANCEL, UP, DOWN, DELETE, but
            // wired with CANCEL (39) before PLAY (40). Because wiring happens only after all of
            // them exist, the two orders do not have to match.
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
            
            // BROWSETEXT is constructed last among the single digital inputs, yet its handler is
            // the fifth one attached. That works because wiring starts only after every input
            // exists.
            BROWSETEXT = new Crestron.Logos.SplusObjects.DigitalInput( BROWSETEXT__DigitalInput__, this );
            m_DigitalInputList.Add( BROWSETEXT__DigitalInput__, BROWSETEXT );
            
            // InOutArray members are filled at indices 1 to 32 (i+1). Member k therefore carries
            // signal number PLAYERSW__DigitalInput__ + k - 1: PLAYERSW[1] gets the base number
            // itself, and PLAYERSW[32] gets base + 31. Each member is also given the array's base
            // constant as a second argument, and is listed in m_DigitalInputList under its own
            // number.
            PLAYERSW = new InOutArray<DigitalInput>( 32, this );
            for( uint i = 0; i < 32; i++ )
            {
                PLAYERSW[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( PLAYERSW__DigitalInput__ + i, PLAYERSW__DigitalInput__, this );
                m_DigitalInputList.Add( PLAYERSW__DigitalInput__ + i, PLAYERSW[i+1] );
            }
            
            // BROWSESW uses the same 1-based layout. Unlike the other switch arrays, each member
            // later gets both a push handler and a release handler.
            BROWSESW = new InOutArray<DigitalInput>( 32, this );
            for( uint i = 0; i < 32; i++ )
            {
                BROWSESW[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( BROWSESW__DigitalInput__ + i, BROWSESW__DigitalInput__, this );
                m_DigitalInputList.Add( BROWSESW__DigitalInput__ + i, BROWSESW[i+1] );
            }
            
            QUEUESW = new InOutArray<DigitalInput>( 32, this );
            for( uint i = 0; i < 32; i++ )
            {
                QUEUESW[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( QUEUESW__DigitalInput__ + i, QUEUESW__DigitalInput__, this );
                m_DigitalInputList.Add( QUEUESW__DigitalInput__ + i, QUEUESW[i+1] );
            }
            
            // SEARCHCRITERIASW and SEARCHSUBCRITERIASW follow the same pattern. Their members
            // later get push handlers 52 and 53 respectively, one handler shared by all 32 members
            // of each array.
            SEARCHCRITERIASW = new InOutArray<DigitalInput>( 32, this );
            for( uint i = 0; i < 32; i++ )
            {
                SEARCHCRITERIASW[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( SEARCHCRITERIASW__DigitalInput__ + i, SEARCHCRITERIASW__DigitalInput__, this );
                m_DigitalInputList.Add( SEARCHCRITERIASW__DigitalInput__ + i, SEARCHCRITERIASW[i+1] );
            }
            
            SEARCHSUBCRITERIASW = new InOutArray<DigitalInput>( 32, this );
            for( uint i = 0; i < 32; i++ )
            {
                SEARCHSUBCRITERIASW[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( SEARCHSUBCRITERIASW__DigitalInput__ + i, SEARCHSUBCRITERIASW__DigitalInput__, this );
                m_DigitalInputList.Add( SEARCHSUBCRITERIASW__DigitalInput__ + i, SEARCHSUBCRITERIASW[i+1] );
            }
            
            // Digital outputs are constructed and added to m_DigitalOutputList in the same way as
            // the inputs. Outputs receive no handlers in this method.
            SHOWPLAYOPTIONS = new Crestron.Logos.SplusObjects.DigitalOutput( SHOWPLAYOPTIONS__DigitalOutput__, this );
            m_DigitalOutputList.Add( SHOWPLAYOPTIONS__DigitalOutput__, SHOWPLAYOPTIONS );
            
            SHOWQUEUEOPTIONS = new Crestron.Logos.SplusObjects.DigitalOutput( SHOWQUEUEOPTIONS__DigitalOutput__, this );
            m_DigitalOutputList.Add( SHOWQUEUEOPTIONS__DigitalOutput__, SHOWQUEUEOPTIONS );
            
            SHOWZONEOPTIONS = new Crestron.Logos.SplusObjects.DigitalOutput( SHOWZONEOPTIONS__DigitalOutput__, this );
            m_DigitalOutputList.Add( SHOWZONEOPTIONS__DigitalOutput__, SHOWZONEOPTIONS );
            
            // The six SELECTEDITEMATTRIBUTE outputs are created as independent flags, each with
            // its own signal constant and its own entry in the output list.
            SELECTEDITEMATTRIBUTEPLAYABLE = new Crestron.Logos.SplusObjects.DigitalOutput( SELECTEDITEMATTRIBUTEPLAYABLE__DigitalOutput__, this );
            m_DigitalOutputList.Add( SELECTEDITEMATTRIBUTEPLAYABLE__DigitalOutput__, SELECTEDITEMATTRIBUTEPLAYABLE );
            
            SELECTEDITEMATTRIBUTEQUEUEABLE = new Crestron.Logos.SplusObjects.DigitalOutput( SELECTEDITEMATTRIBUTEQUEUEABLE__DigitalOutput__, this );
            m_DigitalOutputList.Add( SELECTEDITEMATTRIBUTEQUEUEABLE__DigitalOutput__, SELECTEDITEMATTRIBUTEQUEUEABLE );
            
            SELECTEDITEMATTRIBUTEPLAYLIST = new Crestron.Logos.SplusObjects.DigitalOutput( SELECTEDITEMATTRIBUTEPLAYLIST__DigitalOutput__, this );
            m_DigitalOutputList.Add( SELECTEDITEMATTRIBUTEPLAYLIST__DigitalOutput__, SELECTEDITEMATTRIBUTEPLAYLIST );
            
            SELECTEDITEMATTRIBUTEFAVOURITE = new Crestron.Logos.SplusObjects.DigitalOutput( SELECTEDITEMATTRIBUTEFAVOURITE__DigitalOutput__, this );
            m_DigitalOutputList.Add( SELECTEDITEMATTRIBUTEFAVOURITE__DigitalOutput__, SELECTEDITEMATTRIBUTEFAVOURITE );
            
            SELECTEDITEMATTRIBUTEFAVOURITEABLE = new Crestron.Logos.SplusObjects.DigitalOutput( SELECTEDITEMATTRIBUTEFAVOURITEABLE__DigitalOutput__, this );
            m_DigitalOutputList.Add( SELECTEDITEMATTRIBUTEFAVOURITEABLE__DigitalOutput__, SELECTEDITEMATTRIBUTEFAVOURITEABLE );
            
            SELECTEDITEMATTRIBUTECONTAINER = new Crestron.Logos.SplusObjects.DigitalOutput( SELECTEDITEMATTRIBUTECONTAINER__DigitalOutput__, this );
            m_DigitalOutputList.Add( SELECTEDITEMATTRIBUTECONTAINER__DigitalOutput__, SELECTEDITEMATTRIBUTECONTAINER );
            
            PLAYERHASFIXEDVOLUME = new Crestron.Logos.SplusObjects.DigitalOutput( PLAYERHASFIXEDVOLUME__DigitalOutput__, this );
            m_DigitalOutputList.Add( PLAYERHASFIXEDVOLUME__DigitalOutput__, PLAYERHASFIXEDVOLUME );
            
            BLOCKBROWSEINTERACTION = new Crestron.Logos.SplusObjects.DigitalOutput( BLOCKBROWSEINTERACTION__DigitalOutput__, this );
            m_DigitalOutputList.Add( BLOCKBROWSEINTERACTION__DigitalOutput__, BLOCKBROWSEINTERACTION );
            
            MUTESTATE = new Crestron.Logos.SplusObjects.DigitalOutput( MUTESTATE__DigitalOutput__, this );
            m_DigitalOutputList.Add( MUTESTATE__DigitalOutput__, MUTESTATE );
            
            SHOWTRACKPROGRESS = new Crestron.Logos.SplusObjects.DigitalOutput( SHOWTRACKPROGRESS__DigitalOutput__, this );
            m_DigitalOutputList.Add( SHOWTRACKPROGRESS__DigitalOutput__, SHOWTRACKPROGRESS );
            
            BROWSEATHOME = new Crestron.Logos.SplusObjects.DigitalOutput( BROWSEATHOME__DigitalOutput__, this );
            m_DigitalOutputList.Add( BROWSEATHOME__DigitalOutput__, BROWSEATHOME );
            
            CONNECTEDTOSIRE = new Crestron.Logos.SplusObjects.DigitalOutput( CONNECTEDTOSIRE__DigitalOutput__, this );
            m_DigitalOutputList.Add( CONNECTEDTOSIRE__DigitalOutput__, CONNECTEDTOSIRE );
            
            // Analog inputs are keyed by AnalogSerialInput constants, the same constant family
            // used for the TEXT string input. VOLUMEIN, SEEK and BROWSESEEK each get a change
            // handler later, rather than a push handler.
            VOLUMEIN = new Crestron.Logos.SplusObjects.AnalogInput( VOLUMEIN__AnalogSerialInput__, this );
            m_AnalogInputList.Add( VOLUMEIN__AnalogSerialInput__, VOLUMEIN );
            
            SEEK = new Crestron.Logos.SplusObjects.AnalogInput( SEEK__AnalogSerialInput__, this );
            m_AnalogInputList.Add( SEEK__AnalogSerialInput__, SEEK );
            
            BROWSESEEK = new Crestron.Logos.SplusObjects.AnalogInput( BROWSESEEK__AnalogSerialInput__, this );
            m_AnalogInputList.Add( BROWSESEEK__AnalogSerialInput__, BROWSESEEK );
            
            // Analog outputs are only created and listed here. No handler is attached to them in
            // this method.
            VOLUMEOUT = new Crestron.Logos.SplusObjects.AnalogOutput( VOLUMEOUT__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( VOLUMEOUT__AnalogSerialOutput__, VOLUMEOUT );
            
            TRACKPROGRESS = new Crestron.Logos.SplusObjects.AnalogOutput( TRACKPROGRESS__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( TRACKPROGRESS__AnalogSerialOutput__, TRACKPROGRESS );
            
            BROWSERESPONSELENGTH = new Crestron.Logos.SplusObjects.AnalogOutput( BROWSERESPONSELENGTH__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( BROWSERESPONSELENGTH__AnalogSerialOutput__, BROWSERESPONSELENGTH );
            
            QUEUERESPONSELENGTH = new Crestron.Logos.SplusObjects.AnalogOutput( QUEUERESPONSELENGTH__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( QUEUERESPONSELENGTH__AnalogSerialOutput__, QUEUERESPONSELENGTH );
            
            ZONESRESPONSELENGTH = new Crestron.Logos.SplusObjects.AnalogOutput( ZONESRESPONSELENGTH__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( ZONESRESPONSELENGTH__AnalogSerialOutput__, ZONESRESPONSELENGTH );
            
            SOURCESEARCHITEMSNUMBER = new Crestron.Logos.SplusObjects.AnalogOutput( SOURCESEARCHITEMSNUMBER__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( SOURCESEARCHITEMSNUMBER__AnalogSerialOutput__, SOURCESEARCHITEMSNUMBER );
            
            BROWSESCROLLPOS = new Crestron.Logos.SplusObjects.AnalogOutput( BROWSESCROLLPOS__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( BROWSESCROLLPOS__AnalogSerialOutput__, BROWSESCROLLPOS );
            
            QUEUESCROLLPOS = new Crestron.Logos.SplusObjects.AnalogOutput( QUEUESCROLLPOS__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( QUEUESCROLLPOS__AnalogSerialOutput__, QUEUESCROLLPOS );
            
            // TEXT is the only string input. It is capped at 200 characters and, unlike every
            // digital and analog input, gets no handler in this method.
            TEXT = new Crestron.Logos.SplusObjects.StringInput( TEXT__AnalogSerialInput__, 200, this );
            m_StringInputList.Add( TEXT__AnalogSerialInput__, TEXT );
            
            // String outputs share the AnalogSerialOutput constant family with the analog outputs
            // and are added to m_StringOutputList.
            TRACK = new Crestron.Logos.SplusObjects.StringOutput( TRACK__AnalogSerialOutput__, this );
            m_StringOutputList.Add( TRACK__AnalogSerialOutput__, TRACK );
            
            ARTIST = new Crestron.Logos.SplusObjects.StringOutput( ARTIST__AnalogSerialOutput__, this );
            m_StringOutputList.Add( ARTIST__AnalogSerialOutput__, ARTIST );
            
            ALBUM = new Crestron.Logos.SplusObjects.StringOutput( ALBUM__AnalogSerialOutput__, this );
            m_StringOutputList.Add( ALBUM__AnalogSerialOutput__, ALBUM );
            
            ALBUMART = new Crestron.Logos.SplusObjects.StringOutput( ALBUMART__AnalogSerialOutput__, this );
            m_StringOutputList.Add( ALBUMART__AnalogSerialOutput__, ALBUMART );
            
            PLAYERCONTEXT = new Crestron.Logos.SplusObjects.StringOutput( PLAYERCONTEXT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( PLAYERCONTEXT__AnalogSerialOutput__, PLAYERCONTEXT );
            
            SELECTEDTITLE = new Crestron.Logos.SplusObjects.StringOutput( SELECTEDTITLE__AnalogSerialOutput__, this );
            m_StringOutputList.Add( SELECTEDTITLE__AnalogSerialOutput__, SELECTEDTITLE );
            
            SELECTEDARTURL = new Crestron.Logos.SplusObjects.StringOutput( SELECTEDARTURL__AnalogSerialOutput__, this );
            m_StringOutputList.Add( SELECTEDARTURL__AnalogSerialOutput__, SELECTEDARTURL );
            
            NEXTTRACKTITLE = new Crestron.Logos.SplusObjects.StringOutput( NEXTTRACKTITLE__AnalogSerialOutput__, this );
            m_StringOutputList.Add( NEXTTRACKTITLE__AnalogSerialOutput__, NEXTTRACKTITLE );
            
            TRANSPORTSTATE = new Crestron.Logos.SplusObjects.StringOutput( TRANSPORTSTATE__AnalogSerialOutput__, this );
            m_StringOutputList.Add( TRANSPORTSTATE__AnalogSerialOutput__, TRANSPORTSTATE );
            
            PLAYMODESTATE = new Crestron.Logos.SplusObjects.StringOutput( PLAYMODESTATE__AnalogSerialOutput__, this );
            m_StringOutputList.Add( PLAYMODESTATE__AnalogSerialOutput__, PLAYMODESTATE );
            
            BROWSEPARENTNAME = new Crestron.Logos.SplusObjects.StringOutput( BROWSEPARENTNAME__AnalogSerialOutput__, this );
            m_StringOutputList.Add( BROWSEPARENTNAME__AnalogSerialOutput__, BROWSEPARENTNAME );
            
            TRACKOFFSET = new Crestron.Logos.SplusObjects.StringOutput( TRACKOFFSET__AnalogSerialOutput__, this );
            m_StringOutputList.Add( TRACKOFFSET__AnalogSerialOutput__, TRACKOFFSET );
            
            TRACKDURATION = new Crestron.Logos.SplusObjects.StringOutput( TRACKDURATION__AnalogSerialOutput__, this );
            m_StringOutputList.Add( TRACKDURATION__AnalogSerialOutput__, TRACKDURATION );
            
            TRACKTOGO = new Crestron.Logos.SplusObjects.StringOutput( TRACKTOGO__AnalogSerialOutput__, this );
            m_StringOutputList.Add( TRACKTOGO__AnalogSerialOutput__, TRACKTOGO );
            
            // String output arrays are filled at indices 1 to 32 like the digital arrays, but
            // their constructor takes only the member's own number, not the array base.
            // PLAYERLIST's 32 members pair with the 33-slot INTERNALPLAYERLIST.
            PLAYERLIST = new InOutArray<StringOutput>( 32, this );
            for( uint i = 0; i < 32; i++ )
            {
                PLAYERLIST[i+1] = new Crestron.Logos.SplusObjects.StringOutput( PLAYERLIST__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( PLAYERLIST__AnalogSerialOutput__ + i, PLAYERLIST[i+1] );
            }
            
            BROWSELIST = new InOutArray<StringOutput>( 32, this );
            for( uint i = 0; i < 32; i++ )
            {
                BROWSELIST[i+1] = new Crestron.Logos.SplusObjects.StringOutput( BROWSELIST__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( BROWSELIST__AnalogSerialOutput__ + i, BROWSELIST[i+1] );
            }
            
            QUEUELIST = new InOutArray<StringOutput>( 32, this );
            for( uint i = 0; i < 32; i++ )
            {
                QUEUELIST[i+1] = new Crestron.Logos.SplusObjects.StringOutput( QUEUELIST__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( QUEUELIST__AnalogSerialOutput__ + i, QUEUELIST[i+1] );
            }
            
            // BROWSEURL and BROWSEARTISTLIST are two more 32-member string arrays. They use the
            // same numbering rule: member k has its array's base constant + k - 1.
            BROWSEURL = new InOutArray<StringOutput>( 32, this );
            for( uint i = 0; i < 32; i++ )
            {
                BROWSEURL[i+1] = new Crestron.Logos.SplusObjects.StringOutput( BROWSEURL__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( BROWSEURL__AnalogSerialOutput__ + i, BROWSEURL[i+1] );
            }
            
            BROWSEARTISTLIST = new InOutArray<StringOutput>( 32, this );
            for( uint i = 0; i < 32; i++ )
            {
                BROWSEARTISTLIST[i+1] = new Crestron.Logos.SplusObjects.StringOutput( BROWSEARTISTLIST__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( BROWSEARTISTLIST__AnalogSerialOutput__ + i, BROWSEARTISTLIST[i+1] );
            }
            
            QUEUEARTISTLIST = new InOutArray<StringOutput>( 32, this );
            for( uint i = 0; i < 32; i++ )
            {
                QUEUEARTISTLIST[i+1] = new Crestron.Logos.SplusObjects.StringOutput( QUEUEARTISTLIST__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( QUEUEARTISTLIST__AnalogSerialOutput__ + i, QUEUEARTISTLIST[i+1] );
            }
            
            // SEARCHCRITERIALIST and SEARCHSUBCRITERIALIST are the last output arrays. Each has 32
            // members, whatever the size of the internal list behind it.
            SEARCHCRITERIALIST = new InOutArray<StringOutput>( 32, this );
            for( uint i = 0; i < 32; i++ )
            {
                SEARCHCRITERIALIST[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SEARCHCRITERIALIST__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SEARCHCRITERIALIST__AnalogSerialOutput__ + i, SEARCHCRITERIALIST[i+1] );
            }
            
            SEARCHSUBCRITERIALIST = new InOutArray<StringOutput>( 32, this );
            for( uint i = 0; i < 32; i++ )
            {
                SEARCHSUBCRITERIALIST[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SEARCHSUBCRITERIALIST__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SEARCHSUBCRITERIALIST__AnalogSerialOutput__ + i, SEARCHSUBCRITERIALIST[i+1] );
            }
            
            // Parameters go into m_ParameterList in the same way signals go into their lists. The
            // list and item lengths are UShortParameter values, so they can range from 0 to 65535.
            BROWSELISTLENGTH = new Crestron.Logos.SplusObjects.UShortParameter( BROWSELISTLENGTH__Parameter__, this );
            m_ParameterList.Add( BROWSELISTLENGTH__Parameter__, BROWSELISTLENGTH );
            
            MAXBROWSEITEMLENGTH = new Crestron.Logos.SplusObjects.UShortParameter( MAXBROWSEITEMLENGTH__Parameter__, this );
            m_ParameterList.Add( MAXBROWSEITEMLENGTH__Parameter__, MAXBROWSEITEMLENGTH );
            
            QUEUELISTLENGTH = new Crestron.Logos.SplusObjects.UShortParameter( QUEUELISTLENGTH__Parameter__, this );
            m_ParameterList.Add( QUEUELISTLENGTH__Parameter__, QUEUELISTLENGTH );
            
            MAXQUEUEITEMLENGTH = new Crestron.Logos.SplusObjects.UShortParameter( MAXQUEUEITEMLENGTH__Parameter__, this );
            m_ParameterList.Add( MAXQUEUEITEMLENGTH__Parameter__, MAXQUEUEITEMLENGTH );
            
            // PORT is an unsigned 16-bit parameter, whose 0 to 65535 range is the range of a TCP
            // port number. HOST is the matching string parameter. Nothing in this method uses
            // either one.
            PORT = new Crestron.Logos.SplusObjects.UShortParameter( PORT__Parameter__, this );
            m_ParameterList.Add( PORT__Parameter__, PORT );
            
            // BROWSEDELAY is a 16-bit parameter created next to the BROWSEDELAYCOUNT array
            // allocated at the start of this method.
            BROWSEDELAY = new Crestron.Logos.SplusObjects.UShortParameter( BROWSEDELAY__Parameter__, this );
            m_ParameterList.Add( BROWSEDELAY__Parameter__, BROWSEDELAY );
            
            HOST = new Crestron.Logos.SplusObjects.StringParameter( HOST__Parameter__, this );
            m_ParameterList.Add( HOST__Parameter__, HOST );
            
            // ZONE is the second and last string parameter, and is created just before wiring
            // begins.
            ZONE = new Crestron.Logos.SplusObjects.StringParameter( ZONE__Parameter__, this );
            m_ParameterList.Add( ZONE__Parameter__, ZONE );
            
            
            // Wiring begins here, once every field exists. Each wrapper ties one event list to one
            // handler method. Every wrapper passes false as its second argument, except the
            // socket-receive wrapper at the end.
            PING.OnDigitalPush.Add( new InputChangeHandlerWrapper( PING_OnPush_0, false ) );
            // TCPCLIENT gets connect and disconnect handlers now and its receive handler last. All
            // three are attached before this method returns.
            TCPCLIENT.OnSocketConnect.Add( new SocketHandlerWrapper( TCPCLIENT_OnSocketConnect_1, false ) );
            TCPCLIENT.OnSocketDisconnect.Add( new SocketHandlerWrapper( TCPCLIENT_OnSocketDisconnect_2, false ) );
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
            // Each of the 32 PLAYERSW inputs gets PLAYERSW_OnPush_13 here, and PLAYERSW_OnPush_18
            // a few lines below. Every member therefore ends up with two push handlers in its
            // OnDigitalPush list.
            for( uint i = 0; i < 32; i++ )
                PLAYERSW[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( PLAYERSW_OnPush_13, false ) );
            // VOLUMEIN and SEEK are hooked to analog change events, which fire on a new value
            // rather than on a push.
            VOLUMEIN.OnAnalogChange.Add( new InputChangeHandlerWrapper( VOLUMEIN_OnChange_14, false ) );
            SEEK.OnAnalogChange.Add( new InputChangeHandlerWrapper( SEEK_OnChange_15, false ) );
            FASTFORWARD.OnDigitalPush.Add( new InputChangeHandlerWrapper( FASTFORWARD_OnPush_16, false ) );
            REWIND.OnDigitalPush.Add( new InputChangeHandlerWrapper( REWIND_OnPush_17, false ) );
            for( uint i = 0; i < 32; i++ )
                PLAYERSW[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( PLAYERSW_OnPush_18, false ) );
            // BROWSESW members get push handler 19 here and release handler 20 on the next loop. A
            // press and the later release of the same button therefore reach separate methods.
            for( uint i = 0; i < 32; i++ )
                BROWSESW[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( BROWSESW_OnPush_19, false ) );
            for( uint i = 0; i < 32; i++ )
                BROWSESW[i+1].OnDigitalRelease.Add( new InputChangeHandlerWrapper( BROWSESW_OnRelease_20, false ) );
            BROWSEBACK.OnDigitalPush.Add( new InputChangeHandlerWrapper( BROWSEBACK_OnPush_21, false ) );
            BROWSEHOME.OnDigitalPush.Add( new InputChangeHandlerWrapper( BROWSEHOME_OnPush_22, false ) );
            ZONEPAGEUP.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONEPAGEUP_OnPush_23, false ) );
            ZONEPAGEDOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONEPAGEDOWN_OnPush_24, false ) );
            BROWSEPAGEUP.OnDigitalPush.Add( new InputChangeHandlerWrapper( BROWSEPAGEUP_OnPush_25, false ) );
            BROWSEPAGEDOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( BROWSEPAGEDOWN_OnPush_26, false ) );
            // BROWSESEEK is the third and last analog input given a change handler.
            BROWSESEEK.OnAnalogChange.Add( new InputChangeHandlerWrapper( BROWSESEEK_OnChange_27, false ) );
            QUEUEPAGEUP.OnDigitalPush.Add( new InputChangeHandlerWrapper( QUEUEPAGEUP_OnPush_28, false ) );
            QUEUEPAGEDOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( QUEUEPAGEDOWN_OnPush_29, false ) );
            // Each PLAYOPTIONS input is wired to its own handler, from 30 for HIDE to 38 for
            // RENAMEPLAYLIST, in the same order as they were constructed.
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
            // All 32 QUEUESW members share QUEUESW_OnPush_44, and no release handler is attached
            // to them.
            for( uint i = 0; i < 32; i++ )
                QUEUESW[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( QUEUESW_OnPush_44, false ) );
            CLEARQUEUE.OnDigitalPush.Add( new InputChangeHandlerWrapper( CLEARQUEUE_OnPush_45, false ) );
            ZONESELECT.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONESELECT_OnPush_46, false ) );
            REPEAT.OnDigitalPush.Add( new InputChangeHandlerWrapper( REPEAT_OnPush_47, false ) );
            SHUFFLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SHUFFLE_OnPush_48, false ) );
            ZONEADD.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONEADD_OnPush_49, false ) );
            ZONEREMOVE.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONEREMOVE_OnPush_50, false ) );
            ZONECANCEL.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONECANCEL_OnPush_51, false ) );
            // The two search switch arrays share one handler per array: 52 for every criteria
            // input and 53 for every sub-criteria input.
            for( uint i = 0; i < 32; i++ )
                SEARCHCRITERIASW[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( SEARCHCRITERIASW_OnPush_52, false ) );
            for( uint i = 0; i < 32; i++ )
                SEARCHSUBCRITERIASW[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( SEARCHSUBCRITERIASW_OnPush_53, false ) );
            // PARTY and SAVEQUEUE are the last digital inputs wired. After these lines, every
            // digital and analog input created above has at least one handler.
            PARTY.OnDigitalPush.Add( new InputChangeHandlerWrapper( PARTY_OnPush_54, false ) );
            SAVEQUEUE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SAVEQUEUE_OnPush_55, false ) );
            // The receive handler is added last. It is the only wrapper in this method built with
            // true as its second argument; all 56 earlier wrappers pass false.
            TCPCLIENT.OnSocketReceive.Add( new SocketHandlerWrapper( TCPCLIENT_OnSocketReceive_56, true ) );
            
            // The nonvolatile store is populated with true here, unlike the false used for every
            // structure entry above.
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            // NVRAM is assigned only after the store has been populated, so it is the final step
            // of initialization.
            NVRAM = _SplusNVRAM;
            
        }
        
        
    }
}
