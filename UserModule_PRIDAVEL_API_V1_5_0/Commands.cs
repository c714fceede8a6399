/*
 * Builds the text commands and queries this module sends over the TCPCLIENT socket, and splits
 * comma-separated parameter text into single values. Each command method formats a string from
 * shared module state such as PLAYER, COORDINATOR, TEXT and the selected entries of
 * INTERNALBROWSELIST and BROWSESTACK, then hands it to SENDNEXTCOMMAND, which adds the CR LF line
 * ending. Queries begin with '?' and actions with '#'. Values that may hold commas are wrapped in
 * pairs of double-quote characters or in braces, the same forms GETNEXTPARAMETER strips when it
 * takes one value at a time off the front of a list. DELETEFAV and DOSAVEQUEUE follow their
 * command with a new BROWSE of the current container, and the queue-item methods send only while
 * the selected queue index is below QUEUERESPONSELENGTH.
 */
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using Crestron.SimplSharp.CrestronIO;
using Crestron.SimplSharp.Reflection;

namespace UserModule_PRIDAVEL_API_V1_5_0
{
    public partial class UserModuleClass_PRIDAVEL_API_V1_5_0 : SplusObject
    {
        /// <summary>
        /// Removes the first parameter from the front of PARAS, writes it to PARA and leaves the
        /// rest in PARAS, so repeated calls walk a comma-separated list until it is used up. Both
        /// strings are changed in place. Three forms are recognised: a value between pairs of
        /// double-quote characters, a value between braces that may nest, and a plain value up to
        /// the next comma. The return is 65535 when the list is already empty and 0 otherwise.
        /// </summary>
        ushort GETNEXTPARAMETER( SplusExecutionContext __context__, CrestronString PARAS , CrestronString PARA ) 
            { 
            ushort LENGTH = 0;
            ushort POSITION = 0;
            CrestronString WORKTEXT;
            // WORKTEXT is a scratch copy for the brace scan, because GetC takes characters off the
            // string it reads, while PARAS must stay whole for the Left and Right cuts made after
            // the scan.
            WORKTEXT  = new CrestronString( InheritedStringEncoding, 20000, this );
            ushort BRACELEVEL = 0;
            ushort CHARACTER = 0;
            
            
            
            __context__.SourceCodeLine = 440;
            // A list that is empty, or that holds only the CR LF line ending, counts as used up,
            // and PARA and PARAS are left as they are.
            if ( Functions.TestForTrue  ( ( Functions.TestForTrue  ( ( (Functions.TestForTrue  ( ( PARAS  ==  "" ) )) || Functions.TestForTrue  ( ( PARAS  ==  "\r\n" ) ) )) || Functions.TestForTrue  ( ( Functions.Length( PARAS ) == 0)  ) ))  ) 
                {
                __context__.SourceCodeLine = 442;
                // -1 cast to ushort gives 65535, the only non-zero result this method returns.
                return (ushort)( Functions.ToInteger( -( 1 ) ) ) ; 
                }
            
            __context__.SourceCodeLine = 445;
            // Quoted form: the value starts after an opening pair of double-quote characters and
            // ends at the next such pair, so commas inside it stay part of the value.
            if ( Functions.TestForTrue  ( ( Functions.Left( PARAS, 2 ) == "\"\"")  ) ) 
                {
                __context__.SourceCodeLine = 448;
                // The search for the closing pair starts at position 3 (positions are 1-based) so
                // the opening pair at positions 1 and 2 is not matched again. If no closing pair
                // is found, LENGTH stays 0, neither PARA nor PARAS changes, and 0 is still
                // returned.
                LENGTH = (ushort) ( Functions.Find( "\"\"" , PARAS , 3 ) ) ; 
                __context__.SourceCodeLine = 452;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LENGTH != 0))  ) ) 
                    { 
                    __context__.SourceCodeLine = 459;
                    // Worked example with PARAS holding two quotes, abc, two quotes, a comma and
                    // x: the closing pair is found at 6, so Mid from 3 for 6-3 = 3 characters
                    // gives abc.
                    PARA  .UpdateValue ( Functions.Mid ( PARAS ,  3 ,  (LENGTH - 3) )  ) ; 
                    __context__.SourceCodeLine = 463;
                    // The comma search starts at the closing pair, so commas inside the quoted
                    // value are passed over; in the example it finds position 8.
                    POSITION = (ushort) ( Functions.Find( "," , PARAS , LENGTH ) ) ; 
                    __context__.SourceCodeLine = 467;
                    // No comma after the quoted value means it was the last one, so the list is
                    // emptied.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (POSITION == 0))  ) ) 
                        {
                        __context__.SourceCodeLine = 469;
                        PARAS  .UpdateValue ( ""  ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 473;
                        // Keeps only what follows the comma: length 9 minus position 8 leaves the
                        // single character x.
                        PARAS  .UpdateValue ( Functions.Right ( PARAS ,  (Functions.Length( PARAS ) - POSITION) )  ) ; 
                        }
                    
                    }
                
                }
            
            else 
                {
                __context__.SourceCodeLine = 477;
                // Brace form: the scan counts nested braces until it reaches the one that closes
                // the opening brace, so inner braces and commas stay inside the value.
                if ( Functions.TestForTrue  ( ( Functions.Left( PARAS, 1 ) == "{")  ) ) 
                    { 
                    __context__.SourceCodeLine = 481;
                    BRACELEVEL = (ushort)( 1 ) ; 
                    __context__.SourceCodeLine = 482;
                    WORKTEXT  .UpdateValue ( "" + PARAS + ""  ) ; 
                    __context__.SourceCodeLine = 483;
                    // This first GetC consumes the opening brace, which is why BRACELEVEL starts
                    // at 1 and POSITION at 1.
                    CHARACTER = (ushort)( Functions.GetC( WORKTEXT ) ) ; 
                    __context__.SourceCodeLine = 484;
                    POSITION = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 486;
                    // The loop stops when the depth returns to 0 or when GetC yields 65535, which
                    // the loop takes as the end of WORKTEXT. POSITION tracks the 1-based position
                    // in PARAS of the character just read.
                    while ( Functions.TestForTrue  ( ( Functions.TestForTrue  ( ( Functions.BoolToInt( BRACELEVEL > 0 ) ) )  && Functions.TestForTrue  ( ( Functions.BoolToInt( CHARACTER != 65535 ) ) )  ))  ) 
                        { 
                        __context__.SourceCodeLine = 488;
                        CHARACTER = (ushort)( Functions.GetC( WORKTEXT ) ) ; 
                        __context__.SourceCodeLine = 492;
                        // 125 is the ASCII code for a closing brace and 123 the code for an
                        // opening brace.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (CHARACTER == 125))  ) ) 
                            {
                            __context__.SourceCodeLine = 494;
                            BRACELEVEL = (ushort)( (BRACELEVEL - 1) ) ; 
                            }
                        
                        __context__.SourceCodeLine = 496;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (CHARACTER == 123))  ) ) 
                            {
                            __context__.SourceCodeLine = 498;
                            BRACELEVEL = (ushort)( (BRACELEVEL + 1) ) ; 
                            }
                        
                        __context__.SourceCodeLine = 500;
                        POSITION = (ushort)( (POSITION + 1) ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 504;
                    // Example with PARAS = {a{b}},x: the loop reads a (2), an opening brace (3,
                    // depth 2), b (4), a closing brace (5, depth 1) and a closing brace (6, depth
                    // 0), so LENGTH is 6, the position of the matching brace.
                    LENGTH = POSITION ; 
                    __context__.SourceCodeLine = 505;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LENGTH == 0))  ) ) 
                        {
                        __context__.SourceCodeLine = 508;
                        STRIPCRLF (  __context__ , PARAS ) ; 
                        __context__.SourceCodeLine = 509;
                        PARA  .UpdateValue ( PARAS  ) ; 
                        __context__.SourceCodeLine = 510;
                        PARAS  .UpdateValue ( ""  ) ; 
                        }
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 517;
                        // Left(5) gives {a{b}, and the next line drops its first character to give
                        // a{b}, so only the outer pair of braces is removed.
                        PARA  .UpdateValue ( Functions.Left ( PARAS ,  (LENGTH - 1) )  ) ; 
                        __context__.SourceCodeLine = 518;
                        PARA  .UpdateValue ( Functions.Right ( PARA ,  (Functions.Length( PARA ) - 1) )  ) ; 
                        __context__.SourceCodeLine = 519;
                        // Drops the brace value and the one character after it, the separating
                        // comma: 8 - 6 - 1 leaves x.
                        PARAS  .UpdateValue ( Functions.Right ( PARAS ,  ((Functions.Length( PARAS ) - LENGTH) - 1) )  ) ; 
                        }
                    
                    }
                
                else 
                    { 
                    __context__.SourceCodeLine = 525;
                    // Plain form: the value runs up to the first comma.
                    LENGTH = (ushort) ( Functions.Find( "," , PARAS ) ) ; 
                    __context__.SourceCodeLine = 527;
                    // With no comma, the whole remainder, after STRIPCRLF has been applied to it,
                    // becomes the last value and the list is emptied.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LENGTH == 0))  ) ) 
                        {
                        __context__.SourceCodeLine = 529;
                        STRIPCRLF (  __context__ , PARAS ) ; 
                        __context__.SourceCodeLine = 530;
                        PARA  .UpdateValue ( PARAS  ) ; 
                        __context__.SourceCodeLine = 531;
                        PARAS  .UpdateValue ( ""  ) ; 
                        }
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 535;
                        // Example with 12,34: the comma is at 3, so PARA becomes 12 and the next
                        // line keeps the last 5 - 3 = 2 characters, 34.
                        PARA  .UpdateValue ( Functions.Left ( PARAS ,  (LENGTH - 1) )  ) ; 
                        __context__.SourceCodeLine = 536;
                        PARAS  .UpdateValue ( Functions.Right ( PARAS ,  (Functions.Length( PARAS ) - LENGTH) )  ) ; 
                        }
                    
                    }
                
                }
            
            __context__.SourceCodeLine = 543;
            return 0 ; 
            
            }
            
        /// <summary>
        /// Writes the command text and then CR and LF as three separate SocketSend calls on
        /// TCPCLIENT. Every command builder below ends here, so each command goes out as one line.
        /// </summary>
        void SENDNEXTCOMMAND (  SplusExecutionContext __context__, CrestronString COMMAND ) 
            { 
            
            __context__.SourceCodeLine = 550;
            Functions.SocketSend ( TCPCLIENT , COMMAND ) ; 
            __context__.SourceCodeLine = 551;
            Functions.SocketSend ( TCPCLIENT , "\r" ) ; 
            __context__.SourceCodeLine = 552;
            Functions.SocketSend ( TCPCLIENT , "\n" ) ; 
            
            }
            
        /// <summary>
        /// Like QUERYZONES, this query has no player field. The other '?' queries append PLAYER
        /// after a comma.
        /// </summary>
        void QUERYSEARCHCRITERIA (  SplusExecutionContext __context__ ) 
            { 
            CrestronString STRING;
            STRING  = new CrestronString( InheritedStringEncoding, 50, this );
            
            
            __context__.SourceCodeLine = 559;
            STRING  .UpdateValue ( "?SEARCHCRITERIA"  ) ; 
            __context__.SourceCodeLine = 560;
            SENDNEXTCOMMAND (  __context__ , STRING ) ; 
            
            }
            
        /// <summary>
        /// Per-player status query in the form ?TRACK,PLAYER. The volume, next-track, transport,
        /// mute and play-mode queries that follow differ only in the keyword.
        /// </summary>
        void QUERYTRACK (  SplusExecutionContext __context__ ) 
            { 
            CrestronString STRING;
            STRING  = new CrestronString( InheritedStringEncoding, 50, this );
            
            
            __context__.SourceCodeLine = 567;
            STRING  .UpdateValue ( "?TRACK," + PLAYER + ""  ) ; 
            __context__.SourceCodeLine = 568;
            SENDNEXTCOMMAND (  __context__ , STRING ) ; 
            
            }
            
        void QUERYVOLUME (  SplusExecutionContext __context__ ) 
            { 
            CrestronString STRING;
            STRING  = new CrestronString( InheritedStringEncoding, 50, this );
            
            
            __context__.SourceCodeLine = 575;
            STRING  .UpdateValue ( "?VOLUME," + PLAYER + ""  ) ; 
            __context__.SourceCodeLine = 576;
            SENDNEXTCOMMAND (  __context__ , STRING ) ; 
            
            }
            
        void QUERYNEXTTRACK (  SplusExecutionContext __context__ ) 
            { 
            CrestronString STRING;
            STRING  = new CrestronString( InheritedStringEncoding, 50, this );
            
            
            __context__.SourceCodeLine = 583;
            STRING  .UpdateValue ( "?NEXTTRACK," + PLAYER + ""  ) ; 
            __context__.SourceCodeLine = 584;
            SENDNEXTCOMMAND (  __context__ , STRING ) ; 
            
            }
            
        void QUERYTRANSPORT (  SplusExecutionContext __context__ ) 
            { 
            CrestronString STRING;
            STRING  = new CrestronString( InheritedStringEncoding, 50, this );
            
            
            __context__.SourceCodeLine = 591;
            STRING  .UpdateValue ( "?TRANSPORT," + PLAYER + ""  ) ; 
            __context__.SourceCodeLine = 592;
            SENDNEXTCOMMAND (  __context__ , STRING ) ; 
            
            }
            
        void QUERYMUTE (  SplusExecutionContext __context__ ) 
            { 
            CrestronString STRING;
            STRING  = new CrestronString( InheritedStringEncoding, 50, this );
            
            
            __context__.SourceCodeLine = 599;
            STRING  .UpdateValue ( "?MUTE," + PLAYER + ""  ) ; 
            __context__.SourceCodeLine = 600;
            SENDNEXTCOMMAND (  __context__ , STRING ) ; 
            
            }
            
        void QUERYPLAYMODE (  SplusExecutionContext __context__ ) 
            { 
            CrestronString STRING;
            STRING  = new CrestronString( InheritedStringEncoding, 50, this );
            
            
            __context__.SourceCodeLine = 607;
            STRING  .UpdateValue ( "?PLAYMODE," + PLAYER + ""  ) ; 
            __context__.SourceCodeLine = 608;
            SENDNEXTCOMMAND (  __context__ , STRING ) ; 
            
            }
            
        /// <summary>
        /// Asks for the zone layout as a whole, so no player is named.
        /// </summary>
        void QUERYZONES (  SplusExecutionContext __context__ ) 
            { 
            CrestronString STRING;
            STRING  = new CrestronString( InheritedStringEncoding, 50, this );
            
            
            __context__.SourceCodeLine = 616;
            STRING  .UpdateValue ( "?ZONES"  ) ; 
            __context__.SourceCodeLine = 617;
            SENDNEXTCOMMAND (  __context__ , STRING ) ; 
            
            }
            
        /// <summary>
        /// Starts playback of the resource of the selected browse entry, INTERNALBROWSELIST at
        /// SELECTEDBROWSEINDEX. The resource goes between pairs of double-quote characters, the
        /// quoted form GETNEXTPARAMETER reads, so commas in it stay one field. The 5000-character
        /// buffer leaves room for long resources.
        /// </summary>
        void PLAYNOW (  SplusExecutionContext __context__ ) 
            { 
            CrestronString STRING;
            STRING  = new CrestronString( InheritedStringEncoding, 5000, this );
            
            
            __context__.SourceCodeLine = 624;
            STRING  .UpdateValue ( "#PLAYNOW," + PLAYER + ",\"\"" + INTERNALBROWSELIST [ SELECTEDBROWSEINDEX ].RES + "\"\""  ) ; 
            __context__.SourceCodeLine = 625;
            SENDNEXTCOMMAND (  __context__ , STRING ) ; 
            
            }
            
        void SENDPLAYLINEIN (  SplusExecutionContext __context__ ) 
            { 
            CrestronString STRING;
            STRING  = new CrestronString( InheritedStringEncoding, 5000, this );
            
            
            __context__.SourceCodeLine = 632;
            // TEXT is sent between double-quote pairs as the line-in source for PLAYER.
            STRING  .UpdateValue ( "#PLAYLINEIN," + PLAYER + ",\"\"" + TEXT + "\"\""  ) ; 
            __context__.SourceCodeLine = 633;
            SENDNEXTCOMMAND (  __context__ , STRING ) ; 
            
            }
            
        void PLAYNEXT (  SplusExecutionContext __context__ ) 
            { 
            CrestronString STRING;
            STRING  = new CrestronString( InheritedStringEncoding, 5000, this );
            
            
            __context__.SourceCodeLine = 641;
            // The two commas in a row put an empty field between PLAYER and the quoted resource.
            // ADDTOQUEUE and REPLACEQUEUE build their strings the same way.
            STRING  .UpdateValue ( "#PLAYNEXT," + PLAYER + "," + ",\"\"" + INTERNALBROWSELIST [ SELECTEDBROWSEINDEX ].RES + "\"\""  ) ; 
            __context__.SourceCodeLine = 642;
            SENDNEXTCOMMAND (  __context__ , STRING ) ; 
            
            }
            
        void ADDTOQUEUE (  SplusExecutionContext __context__ ) 
            { 
            CrestronString STRING;
            STRING  = new CrestronString( InheritedStringEncoding, 5000, this );
            
            
            __context__.SourceCodeLine = 649;
            STRING  .UpdateValue ( "#ADDTOQUEUE," + PLAYER + "," + ",\"\"" + INTERNALBROWSELIST [ SELECTEDBROWSEINDEX ].RES + "\"\""  ) ; 
            __context__.SourceCodeLine = 650;
            SENDNEXTCOMMAND (  __context__ , STRING ) ; 
            
            }
            
        void DELETEPLAYLIST (  SplusExecutionContext __context__ ) 
            { 
            CrestronString STRING;
            STRING  = new CrestronString( InheritedStringEncoding, 5000, this );
            
            
            __context__.SourceCodeLine = 658;
            // Names the playlist by the selected entry's ID, unquoted, rather than by its RES.
            STRING  .UpdateValue ( "#DELETEPLAYLIST," + PLAYER + "," + INTERNALBROWSELIST [ SELECTEDBROWSEINDEX ].ID + ""  ) ; 
            __context__.SourceCodeLine = 659;
            SENDNEXTCOMMAND (  __context__ , STRING ) ; 
            
            }
            
        void RENAMEPLAYLIST (  SplusExecutionContext __context__ ) 
            { 
            CrestronString STRING;
            STRING  = new CrestronString( InheritedStringEncoding, 5000, this );
            
            
            __context__.SourceCodeLine = 666;
            // The fields are the entry ID, then its current TITLE in quotes, then the new name
            // taken from TEXT in quotes.
            STRING  .UpdateValue ( "#RENAMEPLAYLIST," + PLAYER + "," + INTERNALBROWSELIST [ SELECTEDBROWSEINDEX ].ID + ",\"\"" + INTERNALBROWSELIST [ SELECTEDBROWSEINDEX ].TITLE + "\"\",\"\"" + TEXT + "\"\""  ) ; 
            __context__.SourceCodeLine = 667;
            SENDNEXTCOMMAND (  __context__ , STRING ) ; 
            
            }
            
        void REPLACEQUEUE (  SplusExecutionContext __context__ ) 
            { 
            CrestronString STRING;
            STRING  = new CrestronString( InheritedStringEncoding, 5000, this );
            
            
            __context__.SourceCodeLine = 675;
            STRING  .UpdateValue ( "#REPLACEQUEUE," + PLAYER + "," + ",\"\"" + INTERNALBROWSELIST [ SELECTEDBROWSEINDEX ].RES + "\"\""  ) ; 
            __context__.SourceCodeLine = 676;
            SENDNEXTCOMMAND (  __context__ , STRING ) ; 
            
            }
            
        void PLAYMODE (  SplusExecutionContext __context__, CrestronString MODE ) 
            { 
            CrestronString STRING;
            STRING  = new CrestronString( InheritedStringEncoding, 50, this );
            
            
            __context__.SourceCodeLine = 683;
            // MODE is inserted exactly as the caller passes it.
            STRING  .UpdateValue ( "#PLAYMODE," + PLAYER + "," + MODE + ""  ) ; 
            __context__.SourceCodeLine = 684;
            SENDNEXTCOMMAND (  __context__ , STRING ) ; 
            
            }
            
        void BROWSE (  SplusExecutionContext __context__, CrestronString ID, ushort INDEX, ushort COUNT ) 
            { 
            CrestronString STRING;
            STRING  = new CrestronString( InheritedStringEncoding, 1000, this );
            
            
            __context__.SourceCodeLine = 691;
            // Fields are PLAYER, then the container ID between double-quote pairs, then the start
            // index and the item count, written as decimals through the short casts.
            MakeString ( STRING , "#BROWSE,{0},\"\"{1}\"\",{2:d},{3:d}" , PLAYER , ID , (short)INDEX , (short)COUNT ) ; 
            __context__.SourceCodeLine = 692;
            SENDNEXTCOMMAND (  __context__ , STRING ) ; 
            
            }
            
        void QUERYQUEUE (  SplusExecutionContext __context__, ushort INDEX, ushort COUNT ) 
            { 
            CrestronString STRING;
            STRING  = new CrestronString( InheritedStringEncoding, 1000, this );
            
            
            __context__.SourceCodeLine = 699;
            // Unlike the other queue commands, this query is addressed to COORDINATOR rather than
            // PLAYER.
            MakeString ( STRING , "?QUEUE,{0},{1:d},{2:d}" , COORDINATOR , (short)INDEX , (short)COUNT ) ; 
            __context__.SourceCodeLine = 700;
            SENDNEXTCOMMAND (  __context__ , STRING ) ; 
            
            }
            
        void PLAYSELECTEDQUEUEITEM (  SplusExecutionContext __context__ ) 
            { 
            CrestronString STRING;
            STRING  = new CrestronString( InheritedStringEncoding, 1000, this );
            
            
            __context__.SourceCodeLine = 706;
            // Sends only when the selected index is below QUEUERESPONSELENGTH. For example, with a
            // length of 10, index 9 is sent and index 10 is not. The move and remove methods below
            // use the same test.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (QUEUERESPONSELENGTH.Value > SELECTEDQUEUEINDEX))  ) ) 
                { 
                __context__.SourceCodeLine = 707;
                MakeString ( STRING , "#PLAYQUEUE,{0},{1:d}" , PLAYER , (short)SELECTEDQUEUEINDEX ) ; 
                __context__.SourceCodeLine = 708;
                SENDNEXTCOMMAND (  __context__ , STRING ) ; 
                }
            
            
            }
            
        void MOVESELECTEDQUEUEITEMUP (  SplusExecutionContext __context__ ) 
            { 
            CrestronString STRING;
            STRING  = new CrestronString( InheritedStringEncoding, 1000, this );
            
            
            __context__.SourceCodeLine = 715;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (QUEUERESPONSELENGTH.Value > SELECTEDQUEUEINDEX))  ) ) 
                { 
                __context__.SourceCodeLine = 716;
                // Asks for the selected item to move one place toward the front. Index 5 gives 5
                // and 4.
                MakeString ( STRING , "#REORDERTRACKINQUEUE,{0},{1:d},{2:d}" , PLAYER , (short)SELECTEDQUEUEINDEX , (short)(SELECTEDQUEUEINDEX - 1) ) ; 
                __context__.SourceCodeLine = 717;
                SENDNEXTCOMMAND (  __context__ , STRING ) ; 
                }
            
            
            }
            
        void MOVESELECTEDQUEUEITEMDOWN (  SplusExecutionContext __context__ ) 
            { 
            CrestronString STRING;
            STRING  = new CrestronString( InheritedStringEncoding, 1000, this );
            
            
            __context__.SourceCodeLine = 724;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (QUEUERESPONSELENGTH.Value > SELECTEDQUEUEINDEX))  ) ) 
                { 
                __context__.SourceCodeLine = 725;
                // Asks for the selected item to move one place toward the end. Index 5 gives 5 and
                // 6.
                MakeString ( STRING , "#REORDERTRACKINQUEUE,{0},{1:d},{2:d}" , PLAYER , (short)SELECTEDQUEUEINDEX , (short)(SELECTEDQUEUEINDEX + 1) ) ; 
                __context__.SourceCodeLine = 726;
                SENDNEXTCOMMAND (  __context__ , STRING ) ; 
                }
            
            
            }
            
        void REMOVESELECTEDQUEUEITEM (  SplusExecutionContext __context__ ) 
            { 
            CrestronString STRING;
            STRING  = new CrestronString( InheritedStringEncoding, 1000, this );
            
            
            __context__.SourceCodeLine = 733;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (QUEUERESPONSELENGTH.Value > SELECTEDQUEUEINDEX))  ) ) 
                { 
                __context__.SourceCodeLine = 734;
                // Removes the item at SELECTEDQUEUEINDEX from PLAYER's queue.
                MakeString ( STRING , "#REMOVEFROMQUEUE,{0},{1:d}" , PLAYER , (short)SELECTEDQUEUEINDEX ) ; 
                __context__.SourceCodeLine = 735;
                SENDNEXTCOMMAND (  __context__ , STRING ) ; 
                }
            
            
            }
            
        void REMOVEMEMBERFROMZONE (  SplusExecutionContext __context__, CrestronString MEMBERNAME ) 
            { 
            CrestronString STRING;
            STRING  = new CrestronString( InheritedStringEncoding, 1000, this );
            
            
            __context__.SourceCodeLine = 745;
            // Carries only the member name, with no player or coordinator field.
            MakeString ( STRING , "#REMOVEMEMBER,{0}" , MEMBERNAME ) ; 
            __context__.SourceCodeLine = 746;
            SENDNEXTCOMMAND (  __context__ , STRING ) ; 
            
            }
            
        void ADDTOFAV (  SplusExecutionContext __context__ ) 
            { 
            CrestronString STRING;
            STRING  = new CrestronString( InheritedStringEncoding, 5000, this );
            
            
            __context__.SourceCodeLine = 753;
            // Sends the selected entry's ID together with the ID of the container at
            // BROWSESTACKPOINTER, the top of BROWSESTACK.
            STRING  .UpdateValue ( "#ADDTOFAV," + PLAYER + "," + INTERNALBROWSELIST [ SELECTEDBROWSEINDEX ].ID + "," + BROWSESTACK [ BROWSESTACKPOINTER ].ID + ""  ) ; 
            __context__.SourceCodeLine = 754;
            SENDNEXTCOMMAND (  __context__ , STRING ) ; 
            
            }
            
        void DELETEFAV (  SplusExecutionContext __context__ ) 
            { 
            CrestronString STRING;
            STRING  = new CrestronString( InheritedStringEncoding, 5000, this );
            
            
            __context__.SourceCodeLine = 762;
            STRING  .UpdateValue ( "#DELETEFAV," + PLAYER + "," + INTERNALBROWSELIST [ SELECTEDBROWSEINDEX ].ID + ""  ) ; 
            __context__.SourceCodeLine = 763;
            SENDNEXTCOMMAND (  __context__ , STRING ) ; 
            __context__.SourceCodeLine = 765;
            // Right after the delete, the current container is browsed again with the same start
            // index and length, without waiting for any reply, so both lines go out back to back.
            BROWSE (  __context__ , BROWSESTACK[ BROWSESTACKPOINTER ].ID, BROWSELISTINDEX, BROWSELISTLENGTH.Value ) ; 
            
            }
            
        void ADDMEMBERTOZONE (  SplusExecutionContext __context__, CrestronString MEMBERNAME ) 
            { 
            CrestronString STRING;
            STRING  = new CrestronString( InheritedStringEncoding, 1000, this );
            
            
            __context__.SourceCodeLine = 772;
            
            __context__.SourceCodeLine = 773;
            // The member joins the zone addressed through COORDINATOR, not through PLAYER.
            MakeString ( STRING , "#ADDMEMBER,{0},{1}" , COORDINATOR , MEMBERNAME ) ; 
            __context__.SourceCodeLine = 774;
            SENDNEXTCOMMAND (  __context__ , STRING ) ; 
            
            }
            
        void SEARCH (  SplusExecutionContext __context__, ushort INDEX, ushort COUNT ) 
            { 
            CrestronString STRING;
            STRING  = new CrestronString( InheritedStringEncoding, 1000, this );
            
            
            __context__.SourceCodeLine = 781;
            // Criteria, subcriteria and TEXT are inserted as they are, without the double-quote
            // pairs used by the play commands.
            MakeString ( STRING , "#SEARCH,{0},{1},{2},{3},{4:d},{5:d}" , PLAYER , SELECTEDSEARCHCRITERIA , SELECTEDSEARCHSUBCRITERIA , TEXT , (short)INDEX , (short)COUNT ) ; 
            __context__.SourceCodeLine = 782;
            SENDNEXTCOMMAND (  __context__ , STRING ) ; 
            
            }
            
        void PARTYMODE (  SplusExecutionContext __context__ ) 
            { 
            CrestronString STRING;
            STRING  = new CrestronString( InheritedStringEncoding, 50, this );
            
            
            __context__.SourceCodeLine = 789;
            // Sends the party-mode command for PLAYER.
            STRING  .UpdateValue ( "#PARTYMODE," + PLAYER + ""  ) ; 
            __context__.SourceCodeLine = 790;
            SENDNEXTCOMMAND (  __context__ , STRING ) ; 
            
            }
            
        void DOSAVEQUEUE (  SplusExecutionContext __context__ ) 
            { 
            CrestronString STRING;
            STRING  = new CrestronString( InheritedStringEncoding, 1000, this );
            
            
            __context__.SourceCodeLine = 797;
            MakeString ( STRING , "#SAVEQUEUE,{0},{1}" , PLAYER , TEXT ) ; 
            __context__.SourceCodeLine = 798;
            SENDNEXTCOMMAND (  __context__ , STRING ) ; 
            __context__.SourceCodeLine = 801;
            BROWSE (  __context__ , BROWSESTACK[ BROWSESTACKPOINTER ].ID, BROWSELISTINDEX, BROWSELISTLENGTH.Value ) ; 
            
            }
            
        /// <summary>
        /// Blanks BROWSELIST entries from 1 through BROWSELISTLENGTH.Value. Because the loop is a
        /// do-while, entry 1 is always cleared. A length of 3 clears 1, 2 and 3 and stops when
        /// INDEX reaches 4, and a length of 0 clears entry 1 only.
        /// </summary>
        void CLEARBROWSELIST (  SplusExecutionContext __context__ ) 
            { 
            ushort INDEX = 0;
            
            
            __context__.SourceCodeLine = 809;
            INDEX = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 810;
            do 
                { 
                __context__.SourceCodeLine = 812;
                BROWSELIST[ INDEX ] .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 813;
                INDEX = (ushort)( (INDEX + 1) ) ; 
                }
            while (false == Functions.TestForTrue  ( ( Functions.BoolToInt (INDEX > BROWSELISTLENGTH.Value))  )); 
            
            }
            
        
    }
}
