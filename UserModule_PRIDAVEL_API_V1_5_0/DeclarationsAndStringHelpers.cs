/*
 * Declares the signal layout, the working state and a set of string helpers for a module that
 * drives a media player over a TCP client. Index constants give each digital, analog and serial
 * input or output, and each parameter, a fixed slot, and the matching signal fields hold the bound
 * objects. Counters, string buffers and record arrays hold the state shared by the rest of the
 * class. The helpers are pure string routines: GETCOMMAND splits one comma-separated field off a
 * received line, using STRIPCRLF to trim the final field and the two resize-error helpers to
 * decide whether to continue.
 */
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_PRIDAVEL_API_V1_5_0
{
    public partial class UserModuleClass_PRIDAVEL_API_V1_5_0 : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Digital input slots run 0 to 42 one per signal, continue with BROWSETEXT at 43, then
        /// give each switch array a block of 32. Each slot must stay unique within the digital
        /// input kind.
        /// </summary>
        const uint PING__DigitalInput__ = 0;
        const uint PLAY__DigitalInput__ = 1;
        const uint PLAYLINEIN__DigitalInput__ = 2;
        const uint PAUSE__DigitalInput__ = 3;
        const uint MUTE__DigitalInput__ = 4;
        const uint UNMUTE__DigitalInput__ = 5;
        const uint NEXT__DigitalInput__ = 6;
        const uint PREVIOUS__DigitalInput__ = 7;
        const uint FASTFORWARD__DigitalInput__ = 8;
        const uint REWIND__DigitalInput__ = 9;
        const uint VOLUMEUP__DigitalInput__ = 10;
        const uint VOLUMEDOWN__DigitalInput__ = 11;
        const uint BROWSEBACK__DigitalInput__ = 12;
        const uint BROWSEHOME__DigitalInput__ = 13;
        const uint BROWSEPAGEUP__DigitalInput__ = 14;
        const uint BROWSEPAGEDOWN__DigitalInput__ = 15;
        const uint QUEUEPAGEUP__DigitalInput__ = 16;
        const uint QUEUEPAGEDOWN__DigitalInput__ = 17;
        const uint PLAYOPTIONSHIDE__DigitalInput__ = 18;
        const uint PLAYOPTIONSPLAYNOW__DigitalInput__ = 19;
        const uint PLAYOPTIONSPLAYNEXT__DigitalInput__ = 20;
        const uint PLAYOPTIONSREPLACEQUEUE__DigitalInput__ = 21;
        const uint PLAYOPTIONSADDTOQUEUE__DigitalInput__ = 22;
        const uint PLAYOPTIONSADDTOFAVOURITES__DigitalInput__ = 23;
        const uint PLAYOPTIONSDELETEFAVOURITE__DigitalInput__ = 24;
        const uint PLAYOPTIONSDELETEPLAYLIST__DigitalInput__ = 25;
        const uint PLAYOPTIONSRENAMEPLAYLIST__DigitalInput__ = 26;
        const uint QUEUEOPTIONSPLAY__DigitalInput__ = 27;
        const uint QUEUEOPTIONSCANCEL__DigitalInput__ = 28;
        const uint QUEUEOPTIONSUP__DigitalInput__ = 29;
        const uint QUEUEOPTIONSDOWN__DigitalInput__ = 30;
        const uint QUEUEOPTIONSDELETE__DigitalInput__ = 31;
        const uint CLEARQUEUE__DigitalInput__ = 32;
        const uint ZONESELECT__DigitalInput__ = 33;
        const uint ZONEADD__DigitalInput__ = 34;
        const uint ZONEREMOVE__DigitalInput__ = 35;
        const uint ZONECANCEL__DigitalInput__ = 36;
        const uint ZONEPAGEUP__DigitalInput__ = 37;
        const uint ZONEPAGEDOWN__DigitalInput__ = 38;
        const uint REPEAT__DigitalInput__ = 39;
        const uint SHUFFLE__DigitalInput__ = 40;
        const uint PARTY__DigitalInput__ = 41;
        const uint SAVEQUEUE__DigitalInput__ = 42;
        /// <summary>
        /// Analog and serial inputs share one index space, so the string input TEXT takes slot 0
        /// and the three analog inputs take 1 to 3.
        /// </summary>
        const uint TEXT__AnalogSerialInput__ = 0;
        const uint VOLUMEIN__AnalogSerialInput__ = 1;
        const uint SEEK__AnalogSerialInput__ = 2;
        const uint BROWSESEEK__AnalogSerialInput__ = 3;
        /// <summary>
        /// Declared after the analog slots, but it is a digital input and fills slot 43, right
        /// after SAVEQUEUE at 42.
        /// </summary>
        const uint BROWSETEXT__DigitalInput__ = 43;
        /// <summary>
        /// Each switch array is the start of a block of 32 slots. PLAYERSW covers 44 to 75,
        /// BROWSESW starts at 76, and so on by 32 up to SEARCHSUBCRITERIASW at 172, which covers
        /// 172 to 203. Changing one start means moving every later block.
        /// </summary>
        const uint PLAYERSW__DigitalInput__ = 44;
        const uint BROWSESW__DigitalInput__ = 76;
        const uint QUEUESW__DigitalInput__ = 108;
        const uint SEARCHCRITERIASW__DigitalInput__ = 140;
        const uint SEARCHSUBCRITERIASW__DigitalInput__ = 172;
        /// <summary>
        /// Digital output slots run 0 to 14 with no gaps, one per status flag.
        /// </summary>
        const uint SHOWPLAYOPTIONS__DigitalOutput__ = 0;
        const uint SHOWQUEUEOPTIONS__DigitalOutput__ = 1;
        const uint SHOWZONEOPTIONS__DigitalOutput__ = 2;
        const uint SELECTEDITEMATTRIBUTEPLAYABLE__DigitalOutput__ = 3;
        const uint SELECTEDITEMATTRIBUTEQUEUEABLE__DigitalOutput__ = 4;
        const uint SELECTEDITEMATTRIBUTEPLAYLIST__DigitalOutput__ = 5;
        const uint SELECTEDITEMATTRIBUTEFAVOURITE__DigitalOutput__ = 6;
        const uint SELECTEDITEMATTRIBUTEFAVOURITEABLE__DigitalOutput__ = 7;
        const uint SELECTEDITEMATTRIBUTECONTAINER__DigitalOutput__ = 8;
        const uint PLAYERHASFIXEDVOLUME__DigitalOutput__ = 9;
        const uint BLOCKBROWSEINTERACTION__DigitalOutput__ = 10;
        const uint MUTESTATE__DigitalOutput__ = 11;
        const uint SHOWTRACKPROGRESS__DigitalOutput__ = 12;
        const uint BROWSEATHOME__DigitalOutput__ = 13;
        const uint CONNECTEDTOSIRE__DigitalOutput__ = 14;
        /// <summary>
        /// Analog and serial outputs share one index space. The eight analog outputs take 0 to 7,
        /// and the single string outputs follow from 8 to 21.
        /// </summary>
        const uint VOLUMEOUT__AnalogSerialOutput__ = 0;
        const uint TRACKPROGRESS__AnalogSerialOutput__ = 1;
        const uint BROWSERESPONSELENGTH__AnalogSerialOutput__ = 2;
        const uint QUEUERESPONSELENGTH__AnalogSerialOutput__ = 3;
        const uint ZONESRESPONSELENGTH__AnalogSerialOutput__ = 4;
        const uint SOURCESEARCHITEMSNUMBER__AnalogSerialOutput__ = 5;
        const uint BROWSESCROLLPOS__AnalogSerialOutput__ = 6;
        const uint QUEUESCROLLPOS__AnalogSerialOutput__ = 7;
        const uint TRACK__AnalogSerialOutput__ = 8;
        const uint ARTIST__AnalogSerialOutput__ = 9;
        const uint ALBUM__AnalogSerialOutput__ = 10;
        const uint ALBUMART__AnalogSerialOutput__ = 11;
        const uint PLAYERCONTEXT__AnalogSerialOutput__ = 12;
        const uint SELECTEDTITLE__AnalogSerialOutput__ = 13;
        const uint SELECTEDARTURL__AnalogSerialOutput__ = 14;
        const uint NEXTTRACKTITLE__AnalogSerialOutput__ = 15;
        const uint TRANSPORTSTATE__AnalogSerialOutput__ = 16;
        const uint PLAYMODESTATE__AnalogSerialOutput__ = 17;
        const uint BROWSEPARENTNAME__AnalogSerialOutput__ = 18;
        const uint TRACKOFFSET__AnalogSerialOutput__ = 19;
        const uint TRACKDURATION__AnalogSerialOutput__ = 20;
        const uint TRACKTOGO__AnalogSerialOutput__ = 21;
        /// <summary>
        /// String output arrays also start 32 apart: PLAYERLIST spans 22 to 53 and BROWSELIST
        /// starts at 54. The last block, SEARCHCRITERIALIST at 246, runs to 277.
        /// </summary>
        const uint PLAYERLIST__AnalogSerialOutput__ = 22;
        const uint BROWSELIST__AnalogSerialOutput__ = 54;
        const uint QUEUELIST__AnalogSerialOutput__ = 86;
        const uint BROWSEURL__AnalogSerialOutput__ = 118;
        const uint BROWSEARTISTLIST__AnalogSerialOutput__ = 150;
        const uint QUEUEARTISTLIST__AnalogSerialOutput__ = 182;
        const uint SEARCHCRITERIALIST__AnalogSerialOutput__ = 214;
        const uint SEARCHSUBCRITERIALIST__AnalogSerialOutput__ = 246;
        /// <summary>
        /// Parameter slots start at 10 rather than 0 and run to 17, one per configurable value.
        /// </summary>
        const uint BROWSELISTLENGTH__Parameter__ = 10;
        const uint MAXBROWSEITEMLENGTH__Parameter__ = 11;
        const uint QUEUELISTLENGTH__Parameter__ = 12;
        const uint MAXQUEUEITEMLENGTH__Parameter__ = 13;
        const uint HOST__Parameter__ = 14;
        const uint PORT__Parameter__ = 15;
        const uint ZONE__Parameter__ = 16;
        const uint BROWSEDELAY__Parameter__ = 17;
        
        /// <summary>
        /// Signal fields hold the bound input objects. Each must match its slot constant by name,
        /// or the module reads the wrong signal.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput PING;
        Crestron.Logos.SplusObjects.DigitalInput PLAY;
        Crestron.Logos.SplusObjects.DigitalInput PLAYLINEIN;
        Crestron.Logos.SplusObjects.DigitalInput PAUSE;
        Crestron.Logos.SplusObjects.DigitalInput MUTE;
        Crestron.Logos.SplusObjects.DigitalInput UNMUTE;
        Crestron.Logos.SplusObjects.DigitalInput NEXT;
        Crestron.Logos.SplusObjects.DigitalInput PREVIOUS;
        Crestron.Logos.SplusObjects.DigitalInput FASTFORWARD;
        Crestron.Logos.SplusObjects.DigitalInput REWIND;
        Crestron.Logos.SplusObjects.DigitalInput VOLUMEUP;
        Crestron.Logos.SplusObjects.DigitalInput VOLUMEDOWN;
        Crestron.Logos.SplusObjects.DigitalInput BROWSEBACK;
        Crestron.Logos.SplusObjects.DigitalInput BROWSEHOME;
        Crestron.Logos.SplusObjects.DigitalInput BROWSEPAGEUP;
        Crestron.Logos.SplusObjects.DigitalInput BROWSEPAGEDOWN;
        Crestron.Logos.SplusObjects.DigitalInput QUEUEPAGEUP;
        Crestron.Logos.SplusObjects.DigitalInput QUEUEPAGEDOWN;
        Crestron.Logos.SplusObjects.DigitalInput PLAYOPTIONSHIDE;
        Crestron.Logos.SplusObjects.DigitalInput PLAYOPTIONSPLAYNOW;
        Crestron.Logos.SplusObjects.DigitalInput PLAYOPTIONSPLAYNEXT;
        Crestron.Logos.SplusObjects.DigitalInput PLAYOPTIONSREPLACEQUEUE;
        Crestron.Logos.SplusObjects.DigitalInput PLAYOPTIONSADDTOQUEUE;
        Crestron.Logos.SplusObjects.DigitalInput PLAYOPTIONSADDTOFAVOURITES;
        Crestron.Logos.SplusObjects.DigitalInput PLAYOPTIONSDELETEFAVOURITE;
        Crestron.Logos.SplusObjects.DigitalInput PLAYOPTIONSDELETEPLAYLIST;
        Crestron.Logos.SplusObjects.DigitalInput PLAYOPTIONSRENAMEPLAYLIST;
        Crestron.Logos.SplusObjects.DigitalInput QUEUEOPTIONSPLAY;
        Crestron.Logos.SplusObjects.DigitalInput QUEUEOPTIONSCANCEL;
        Crestron.Logos.SplusObjects.DigitalInput QUEUEOPTIONSUP;
        Crestron.Logos.SplusObjects.DigitalInput QUEUEOPTIONSDOWN;
        Crestron.Logos.SplusObjects.DigitalInput QUEUEOPTIONSDELETE;
        Crestron.Logos.SplusObjects.DigitalInput CLEARQUEUE;
        Crestron.Logos.SplusObjects.DigitalInput ZONESELECT;
        Crestron.Logos.SplusObjects.DigitalInput ZONEADD;
        Crestron.Logos.SplusObjects.DigitalInput ZONEREMOVE;
        Crestron.Logos.SplusObjects.DigitalInput ZONECANCEL;
        Crestron.Logos.SplusObjects.DigitalInput ZONEPAGEUP;
        Crestron.Logos.SplusObjects.DigitalInput ZONEPAGEDOWN;
        Crestron.Logos.SplusObjects.DigitalInput REPEAT;
        Crestron.Logos.SplusObjects.DigitalInput SHUFFLE;
        Crestron.Logos.SplusObjects.DigitalInput PARTY;
        Crestron.Logos.SplusObjects.DigitalInput SAVEQUEUE;
        /// <summary>
        /// The only serial input. It takes slot 0 of the shared analog and serial input space.
        /// </summary>
        Crestron.Logos.SplusObjects.StringInput TEXT;
        Crestron.Logos.SplusObjects.AnalogInput VOLUMEIN;
        Crestron.Logos.SplusObjects.AnalogInput SEEK;
        Crestron.Logos.SplusObjects.AnalogInput BROWSESEEK;
        Crestron.Logos.SplusObjects.DigitalInput BROWSETEXT;
        /// <summary>
        /// Each switch array pairs with a 32-slot block declared above, so its elements map to
        /// consecutive digital input indices.
        /// </summary>
        InOutArray<DigitalInput> PLAYERSW;
        InOutArray<DigitalInput> BROWSESW;
        InOutArray<DigitalInput> QUEUESW;
        InOutArray<DigitalInput> SEARCHCRITERIASW;
        InOutArray<DigitalInput> SEARCHSUBCRITERIASW;
        /// <summary>
        /// The TCP client through which the module talks to the player. HOST and PORT below are
        /// configured as parameters.
        /// </summary>
        SplusTcpClient TCPCLIENT;
        /// <summary>
        /// Digital outputs report status flags, in the same order as their slot constants 0 to 14.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput SHOWPLAYOPTIONS;
        Crestron.Logos.SplusObjects.DigitalOutput SHOWQUEUEOPTIONS;
        Crestron.Logos.SplusObjects.DigitalOutput SHOWZONEOPTIONS;
        Crestron.Logos.SplusObjects.DigitalOutput SELECTEDITEMATTRIBUTEPLAYABLE;
        Crestron.Logos.SplusObjects.DigitalOutput SELECTEDITEMATTRIBUTEQUEUEABLE;
        Crestron.Logos.SplusObjects.DigitalOutput SELECTEDITEMATTRIBUTEPLAYLIST;
        Crestron.Logos.SplusObjects.DigitalOutput SELECTEDITEMATTRIBUTEFAVOURITE;
        Crestron.Logos.SplusObjects.DigitalOutput SELECTEDITEMATTRIBUTEFAVOURITEABLE;
        Crestron.Logos.SplusObjects.DigitalOutput SELECTEDITEMATTRIBUTECONTAINER;
        Crestron.Logos.SplusObjects.DigitalOutput PLAYERHASFIXEDVOLUME;
        Crestron.Logos.SplusObjects.DigitalOutput BLOCKBROWSEINTERACTION;
        Crestron.Logos.SplusObjects.DigitalOutput MUTESTATE;
        Crestron.Logos.SplusObjects.DigitalOutput SHOWTRACKPROGRESS;
        Crestron.Logos.SplusObjects.DigitalOutput BROWSEATHOME;
        Crestron.Logos.SplusObjects.DigitalOutput CONNECTEDTOSIRE;
        Crestron.Logos.SplusObjects.AnalogOutput VOLUMEOUT;
        Crestron.Logos.SplusObjects.AnalogOutput TRACKPROGRESS;
        Crestron.Logos.SplusObjects.AnalogOutput BROWSERESPONSELENGTH;
        Crestron.Logos.SplusObjects.AnalogOutput QUEUERESPONSELENGTH;
        Crestron.Logos.SplusObjects.AnalogOutput ZONESRESPONSELENGTH;
        Crestron.Logos.SplusObjects.AnalogOutput SOURCESEARCHITEMSNUMBER;
        Crestron.Logos.SplusObjects.AnalogOutput BROWSESCROLLPOS;
        Crestron.Logos.SplusObjects.AnalogOutput QUEUESCROLLPOS;
        Crestron.Logos.SplusObjects.StringOutput TRACK;
        Crestron.Logos.SplusObjects.StringOutput ARTIST;
        Crestron.Logos.SplusObjects.StringOutput ALBUM;
        Crestron.Logos.SplusObjects.StringOutput ALBUMART;
        Crestron.Logos.SplusObjects.StringOutput PLAYERCONTEXT;
        Crestron.Logos.SplusObjects.StringOutput SELECTEDTITLE;
        Crestron.Logos.SplusObjects.StringOutput SELECTEDARTURL;
        Crestron.Logos.SplusObjects.StringOutput NEXTTRACKTITLE;
        Crestron.Logos.SplusObjects.StringOutput TRANSPORTSTATE;
        Crestron.Logos.SplusObjects.StringOutput PLAYMODESTATE;
        Crestron.Logos.SplusObjects.StringOutput BROWSEPARENTNAME;
        Crestron.Logos.SplusObjects.StringOutput TRACKOFFSET;
        Crestron.Logos.SplusObjects.StringOutput TRACKDURATION;
        Crestron.Logos.SplusObjects.StringOutput TRACKTOGO;
        /// <summary>
        /// Each string output array pairs with a 32-slot output block, for example BROWSELIST with
        /// slots 54 to 85.
        /// </summary>
        InOutArray<StringOutput> PLAYERLIST;
        InOutArray<StringOutput> BROWSELIST;
        InOutArray<StringOutput> QUEUELIST;
        InOutArray<StringOutput> BROWSEURL;
        InOutArray<StringOutput> BROWSEARTISTLIST;
        InOutArray<StringOutput> QUEUEARTISTLIST;
        InOutArray<StringOutput> SEARCHCRITERIALIST;
        InOutArray<StringOutput> SEARCHSUBCRITERIALIST;
        /// <summary>
        /// Parameters: the list lengths and item lengths are unsigned 16-bit values, while HOST and
        /// ZONE are strings.
        /// </summary>
        UShortParameter BROWSELISTLENGTH;
        UShortParameter MAXBROWSEITEMLENGTH;
        UShortParameter QUEUELISTLENGTH;
        UShortParameter MAXQUEUEITEMLENGTH;
        StringParameter HOST;
        UShortParameter PORT;
        StringParameter ZONE;
        UShortParameter BROWSEDELAY;
        /// <summary>
        /// Counters and flags of the module state, all unsigned 16-bit and all starting at zero.
        /// </summary>
        ushort RECEIVINGDATA = 0;
        ushort BROWSELISTINDEX = 0;
        ushort ZONESWINDOWPAGE = 0;
        ushort BROWSESTACKPOINTER = 0;
        ushort TOTALBROWSEITEMS = 0;
        ushort QUEUELISTINDEX = 0;
        ushort TOTALQUEUEITEMS = 0;
        ushort SELECTEDBROWSEINDEX = 0;
        ushort LASTCHARRECEIVED = 0;
        ushort SELECTEDQUEUEINDEX = 0;
        ushort TOTALZONES = 0;
        ushort ZONEINDEXCONTEXT = 0;
        ushort NOITEMSINBROWSELIST = 0;
        ushort NOPLAYERS = 0;
        ushort ZONELOCKED = 0;
        ushort ISPLAYING = 0;
        ushort LNESS = 0;
        /// <summary>
        /// Array and record fields are declared here without allocation, so they hold null until
        /// something assigns them.
        /// </summary>
        ushort [] BROWSEDELAYCOUNT;
        CrestronString MESSAGEBUILDER;
        CrestronString PLAYER;
        CrestronString [] INTERNALPLAYERLIST;
        CrestronString MESSAGE;
        CrestronString COORDINATOR;
        CrestronString SELECTEDSEARCHCRITERIA;
        CrestronString [] CURRENTSUBCRITERIALIST;
        CrestronString SELECTEDSEARCHSUBCRITERIA;
        CrestronString INTERNALPLAYMODESTATE;
        CrestronString [] INTERNALZONESLIST;
        /// <summary>
        /// Records of the types BROWSE_LIST_ENTRY, BROWSE_STACK_ENTRY, ZONE_ENTRY and
        /// SEARCH_CRITERIA. Their fields are not part of this declaration.
        /// </summary>
        BROWSE_LIST_ENTRY [] INTERNALBROWSELIST;
        BROWSE_STACK_ENTRY [] BROWSESTACK;
        ZONE_ENTRY [] ZONES;
        SEARCH_CRITERIA [] CRITERIALIST;
        
        /// <summary>
        /// Returns the fixed version text "1.5" on every call. It reads and changes no state.
        /// </summary>
        Crestron.Logos.SplusObjects.CrestronString GETAPIVERSION( SplusExecutionContext __context__ )
        {
            
            __context__.SourceCodeLine = 271;
            return "1.5" ; 
            
        }
        
        /// <summary>
        /// Walks a string in slices of 80 characters. It only works on local buffers and changes no
        /// module state.
        /// </summary>
        private void SAFETRACE (  SplusExecutionContext __context__, CrestronString S ) 
            { 
            // REMAINING can hold up to 20000 characters. CHUNK holds exactly one 80-character
            // slice.
            CrestronString REMAINING;
            REMAINING  = new CrestronString( InheritedStringEncoding, 20000, this );
            
            CrestronString CHUNK;
            CHUNK  = new CrestronString( InheritedStringEncoding, 80, this );
            
            ushort LENGTH = 0;
            ushort OFFSET = 0;
            
            
            __context__.SourceCodeLine = 283;
            LENGTH = (ushort) ( Functions.Length( S ) ) ; 
            __context__.SourceCodeLine = 285;
            // A string shorter than 80 characters never enters the slicing loop and returns at
            // once. A string of exactly 80 still runs one pass.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LENGTH < 80 ) ))  ) 
                { 
                __context__.SourceCodeLine = 287;
                return ; 
                } 
            
            __context__.SourceCodeLine = 291;
            // REMAINING is a working copy that is shortened on each pass, so S itself is never
            // altered.
            REMAINING  .UpdateValue ( S  ) ; 
            __context__.SourceCodeLine = 292;
            OFFSET = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 293;
            // OFFSET counts consumed characters. For a 200-character S the loop runs three times,
            // at offsets 0, 80 and 160, giving slices of 80, 80 and 40, and stops when OFFSET
            // reaches 240.
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( OFFSET < LENGTH ) ))  ) 
                { 
                __context__.SourceCodeLine = 295;
                // Takes up to the first 80 characters. On the last pass Left returns whatever is
                // left when fewer than 80 remain.
                CHUNK  .UpdateValue ( Functions.Left ( REMAINING ,  80 )  ) ; 
                __context__.SourceCodeLine = 296;
                // Drops the 80 characters just taken by keeping only the rightmost length-minus-80
                // characters.
                REMAINING  .UpdateValue ( Functions.Right ( REMAINING ,  (Functions.Length( REMAINING ) - 80) )  ) ; 
                __context__.SourceCodeLine = 298;
                OFFSET = (ushort) ( OFFSET + 80 ) ; 
                __context__.SourceCodeLine = 293;
                } 
            
            
            }
            
        /// <summary>
        /// Maps a resize error code to a pass or fail flag. Codes 0 and 32776 both give 0
        /// (continue), and any other code gives 65535, the unsigned form of -1.
        /// </summary>
        private ushort ISERRORRESIZINGSTRING (  SplusExecutionContext __context__, ushort ERROR ) 
            { 
            
            __context__.SourceCodeLine = 305;
            // Callers test only for a nonzero result, so both accepted codes let GETCOMMAND carry
            // on with its copy.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue ( Functions.BoolToInt (ERROR == 0) ) || Functions.TestForTrue ( Functions.BoolToInt ( ERROR == 32776 ) )) ) ))  ) 
                { 
                __context__.SourceCodeLine = 307;
                return 0 ; 
                } 
            
            __context__.SourceCodeLine = 309;
            // The cast turns -1 into 65535, since the return type is unsigned.
            return (ushort)( Functions.ToInteger( -( 1 ) )) ; 
            
            }
            
        /// <summary>
        /// Looks at a nonzero resize error code. For any code it returns without changing state, so
        /// the caller decides what to do next.
        /// </summary>
        private void PROCESSRESIZESTRINGERROR (  SplusExecutionContext __context__, ushort ERROR ) 
            { 
            
            __context__.SourceCodeLine = 315;
            // Code 0 skips every check. Codes 32769, 32770, 32772, 32784, 32800 and 32832 each
            // return from their own branch, and any other code falls through to the end.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(ERROR == 0) ) ))  ) 
                { 
                __context__.SourceCodeLine = 318;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ERROR == 32769) ))  ) 
                    { 
                    __context__.SourceCodeLine = 320;
                    return ; 
                    } 
                
                __context__.SourceCodeLine = 322;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ERROR == 32770) ))  ) 
                    { 
                    __context__.SourceCodeLine = 324;
                    return ; 
                    } 
                
                __context__.SourceCodeLine = 326;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ERROR == 32772) ))  ) 
                    { 
                    __context__.SourceCodeLine = 328;
                    return ; 
                    } 
                
                __context__.SourceCodeLine = 330;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ERROR == 32784) ))  ) 
                    { 
                    __context__.SourceCodeLine = 332;
                    return ; 
                    } 
                
                __context__.SourceCodeLine = 334;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ERROR == 32800) ))  ) 
                    { 
                    __context__.SourceCodeLine = 336;
                    return ; 
                    } 
                
                __context__.SourceCodeLine = 338;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ERROR == 32832) ))  ) 
                    { 
                    __context__.SourceCodeLine = 340;
                    return ; 
                    } 
                
                __context__.SourceCodeLine = 344;
                } 
            
            
            }
            
        /// <summary>
        /// Returns the characters from position START (zero-based, inclusive) up to END
        /// (exclusive). For IN "abcdef", START 2 and END 4, Right keeps "cdef" and Left 2 gives
        /// "cd".
        /// </summary>
        private CrestronString SUBSTRING (  SplusExecutionContext __context__, CrestronString IN , ushort START , ushort END ) 
            { 
            
            __context__.SourceCodeLine = 355;
            // Dropping START leading characters and then keeping END minus START characters means
            // END counts from the start of IN, not from START.
            return ( Functions.Left ( Functions.Right ( IN ,  (Functions.Length( IN ) - START) ) ,  (END - START) ) ) ; 
            
            }
            
        /// <summary>
        /// Cuts IN at the first line terminator in place. Everything from that terminator onward is
        /// lost, not just trailing characters.
        /// </summary>
        private void STRIPCRLF (  SplusExecutionContext __context__, CrestronString IN ) 
            { 
            ushort POSITION = 0;
            
            
            __context__.SourceCodeLine = 362;
            // Find is 1-based and returns 0 when absent. For "PLAY\r\nX" it gives 5, and Left(IN,
            // 4) leaves "PLAY".
            POSITION = (ushort) ( Functions.Find( "\r\n" , IN ) ) ; 
            __context__.SourceCodeLine = 364;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(POSITION == 0) ) ))  ) 
                { 
                __context__.SourceCodeLine = 366;
                IN  .UpdateValue ( Functions.Left ( IN ,  (POSITION - 1) )  ) ; 
                } 
            
            __context__.SourceCodeLine = 369;
            // A lone carriage return still left after the first pass also cuts the string at that
            // point.
            POSITION = (ushort) ( Functions.Find( "\r" , IN ) ) ; 
            __context__.SourceCodeLine = 371;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(POSITION == 0) ) ))  ) 
                { 
                __context__.SourceCodeLine = 373;
                IN  .UpdateValue ( Functions.Left ( IN ,  (POSITION - 1) )  ) ; 
                } 
            
            __context__.SourceCodeLine = 376;
            // A bare line feed ends the string here as well, so text that uses only line feeds is
            // trimmed too.
            POSITION = (ushort) ( Functions.Find( "\x0A" , IN ) ) ; 
            __context__.SourceCodeLine = 378;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(POSITION == 0) ) ))  ) 
                { 
                __context__.SourceCodeLine = 380;
                IN  .UpdateValue ( Functions.Left ( IN ,  (POSITION - 1) )  ) ; 
                } 
            
            __context__.SourceCodeLine = 383;
            // Last pass checks for a carriage return again in hex form. The earlier "\r" pass has
            // already cut at any that were present.
            POSITION = (ushort) ( Functions.Find( "\x0D" , IN ) ) ; 
            __context__.SourceCodeLine = 385;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(POSITION == 0) ) ))  ) 
                { 
                __context__.SourceCodeLine = 387;
                IN  .UpdateValue ( Functions.Left ( IN ,  (POSITION - 1) )  ) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Takes the first comma-separated field of LINE into COMMAND and leaves the rest in LINE.
        /// Repeated calls therefore return successive fields. It returns 0 on success, or the
        /// resize error code when growing COMMAND fails.
        /// </summary>
        private ushort GETCOMMAND (  SplusExecutionContext __context__, CrestronString LINE , CrestronString COMMAND ) 
            { 
            ushort COMMAPOS = 0;
            ushort RESIZEERROR = 0;
            
            
            __context__.SourceCodeLine = 397;
            // COMMAPOS is the 1-based position of the first comma, or 0 when LINE has none.
            COMMAPOS = (ushort) ( Functions.Find( "," , LINE ) ) ; 
            __context__.SourceCodeLine = 402;
            // Only when the comma lies past position 20 is COMMAND first resized to COMMAPOS
            // characters, before the field is copied into it.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( COMMAPOS > 20 ) ))  ) 
                { 
                __context__.SourceCodeLine = 404;
                // COMMAND is passed by reference, so the resize acts on the caller's string.
                RESIZEERROR = (ushort) ( Functions.ResizeString( ref COMMAND , COMMAPOS , null ) ) ; 
                __context__.SourceCodeLine = 405;
                // A code that ISERRORRESIZINGSTRING rejects stops the split early, leaving both
                // LINE and COMMAND unchanged, and is handed back to the caller. Code 32776 is
                // accepted and the split continues.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(ISERRORRESIZINGSTRING( __context__ , RESIZEERROR ) == 0) ) ))  ) 
                    { 
                    __context__.SourceCodeLine = 407;
                    PROCESSRESIZESTRINGERROR (  __context__ , RESIZEERROR) ; 
                    __context__.SourceCodeLine = 409;
                    return RESIZEERROR ; 
                    } 
                
                } 
            
            __context__.SourceCodeLine = 413;
            // With no comma the whole line is the last field. Only this final field has CR/LF
            // removed; earlier fields are copied as they stand.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (COMMAPOS == 0) ))  ) 
                { 
                __context__.SourceCodeLine = 415;
                // The trim happens before the copy, so COMMAND never includes the line terminator.
                STRIPCRLF (  __context__ , LINE) ; 
                __context__.SourceCodeLine = 416;
                COMMAND  .UpdateValue ( LINE  ) ; 
                __context__.SourceCodeLine = 417;
                // Emptying LINE marks the input as fully consumed for the caller's next call.
                LINE  .UpdateValue ( ""  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 421;
                // The field stops just before the comma. For LINE "volume,42\r\n" COMMAPOS is 7,
                // so COMMAND becomes "volume".
                COMMAND  .UpdateValue ( Functions.Left ( LINE ,  (COMMAPOS - 1) )  ) ; 
                __context__.SourceCodeLine = 422;
                // Keeps the characters after the comma: the length 11 minus 7 leaves "42\r\n" in
                // LINE for the next call.
                LINE  .UpdateValue ( Functions.Right ( LINE ,  (Functions.Length( LINE ) - COMMAPOS) )  ) ; 
                } 
            
            __context__.SourceCodeLine = 425;
            // Reached after both the last-field and middle-field paths, signalling that COMMAND
            // was filled.
            return 0 ; 
            
            }
            
    SplusNVRAM _SplusNVRAM = null;
    }
}
