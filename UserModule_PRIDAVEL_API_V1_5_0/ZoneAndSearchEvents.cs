/*
 * Turns touch-panel presses into player commands: choosing a zone, cycling repeat and shuffle,
 * adding or removing zone members, picking search criteria, party mode and saving the queue. It
 * also parses zones, track and volume responses into the module's outputs. Each push handler opens
 * an S+ execution context and sends any exception and the final cleanup to the object's catch and
 * finally handlers. ZONESUPDATE fills INTERNALPLAYERLIST row by row, and the zone buttons read it
 * back by window row and page. TRACKINFO and VOLUMEUPDATE act only on responses for the current
 * PLAYER (TRACKINFO also accepts COORDINATOR) and ignore all others.
 */
namespace UserModule_PRIDAVEL_API_V1_5_0
{
    using System;
    using Crestron.Logos.SplusLibrary;
    using Crestron.Logos.SplusObjects;
    using Crestron.SimplSharp;
    public partial class UserModuleClass_PRIDAVEL_API_V1_5_0 : SplusObject
    {
        /// <summary>
        /// Selects the player behind the pressed zone row, then refreshes that player's state and
        /// resets browse and queue views to their first page. The row pressed inside the visible
        /// window is turned into an absolute list position by adding the page offset.
        /// </summary>
        object ZONESELECT_OnPush_46(Object __EventInfo__)
        
            { 
            //Triggers when user selects a player / zone for playback.
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 1502;
                // While ZONELOCKED is nonzero the selection is skipped and PLAYER keeps its value,
                // but the lookups and queries below still run for whichever player is current.
                if (Functions.TestForTrue  ( ( Functions.BoolToInt (ZONELOCKED == 0) ) ))  { 
                    __context__.SourceCodeLine = 1504;
                    // Index is row plus page times page size; for example row 3 on page 2 with
                    // BROWSELISTLENGTH 10 reads INTERNALPLAYERLIST[23]. PLAYERCONTEXT is then
                    // copied from the new PLAYER so both match.
                    PLAYER  .UpdateValue ( INTERNALPLAYERLIST [ ZONEINDEXCONTEXT + ZONESWINDOWPAGE * BROWSELISTLENGTH.Value ]  ) ; 
                    __context__.SourceCodeLine = 1505;
                    PLAYERCONTEXT  .UpdateValue ( PLAYER  ) ; 
                    }
                
                __context__.SourceCodeLine = 1507;
                // The coordinator lookup runs first, then volume, track, next track, transport,
                // mute and play mode are queried in this order for the selected player.
                FINDCOORDINATORFORPLAYER (  __context__  ) ; 
                __context__.SourceCodeLine = 1509;
                QUERYVOLUME (  __context__  ) ; 
                __context__.SourceCodeLine = 1510;
                QUERYTRACK (  __context__  ) ; 
                __context__.SourceCodeLine = 1511;
                QUERYNEXTTRACK (  __context__  ) ; 
                __context__.SourceCodeLine = 1512;
                QUERYTRANSPORT (  __context__  ) ; 
                __context__.SourceCodeLine = 1513;
                QUERYMUTE (  __context__  ) ; 
                __context__.SourceCodeLine = 1514;
                QUERYPLAYMODE (  __context__  ) ; 
                __context__.SourceCodeLine = 1517;
                // Browsing restarts at item 0 with an empty id, asking for one page of
                // BROWSELISTLENGTH items.
                BROWSELISTINDEX = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 1518;
                BROWSE (  __context__ , "", BROWSELISTINDEX, BROWSELISTLENGTH.Value) ; 
                __context__.SourceCodeLine = 1519;
                // The browse stack is cut back to slot 0, and that slot's id and title are
                // blanked, so the parent name shown next is empty.
                BROWSESTACKPOINTER = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 1520;
                BROWSESTACK [ BROWSESTACKPOINTER] . ID  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1521;
                BROWSESTACK [ BROWSESTACKPOINTER] . TITLE  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1523;
                BROWSEPARENTNAME  .UpdateValue ( BROWSESTACK [ BROWSESTACKPOINTER ] . TITLE  ) ; 
                __context__.SourceCodeLine = 1525;
                // The queue is also reread from its first entry, one QUEUELISTLENGTH page at a
                // time.
                QUEUELISTINDEX = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 1526;
                QUERYQUEUE (  __context__ , QUEUELISTINDEX, QUEUELISTLENGTH.Value) ; 
                __context__.SourceCodeLine = 1527;
                // Clearing SHOWZONEOPTIONS closes the zone options after every selection, locked
                // or not.
                SHOWZONEOPTIONS . Value = (ushort) ( 0 ) ; 
                
                
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this; 
            
        }
        
    
    /// <summary>
    /// Toggles repeat while keeping the shuffle part of the mode: NORMAL and REPEAT_ALL swap, and
    /// SHUFFLE and SHUFFLE_NOREPEAT swap. Matching is by exact string, so any other
    /// INTERNALPLAYMODESTATE value sends no command.
    /// </summary>
    object REPEAT_OnPush_47(Object __EventInfo__)
    
        { 
        //Triggers when user pushes repeat button
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            
            __context__.SourceCodeLine = 1532;
            // Each branch sends the new mode through PLAYMODE only. INTERNALPLAYMODESTATE is not
            // changed here, so the next press still sees the old state until something else
            // updates it.
            if (Functions.TestForTrue  ( ( Functions.BoolToInt (INTERNALPLAYMODESTATE == "NORMAL") ) ))  { 
                __context__.SourceCodeLine = 1534;
                PLAYMODE (  __context__ , "REPEAT_ALL") ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 1536;
                if (Functions.TestForTrue  ( ( Functions.BoolToInt (INTERNALPLAYMODESTATE == "REPEAT_ALL") ) ))  { 
                    __context__.SourceCodeLine = 1538;
                    PLAYMODE (  __context__ , "NORMAL") ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 1540;
                    if (Functions.TestForTrue  ( ( Functions.BoolToInt (INTERNALPLAYMODESTATE == "SHUFFLE") ) ))  { 
                        __context__.SourceCodeLine = 1542;
                        PLAYMODE (  __context__ , "SHUFFLE_NOREPEAT") ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 1544;
                        if (Functions.TestForTrue  ( ( Functions.BoolToInt (INTERNALPLAYMODESTATE == "SHUFFLE_NOREPEAT") ) ))  { 
                            __context__.SourceCodeLine = 1546;
                            PLAYMODE (  __context__ , "SHUFFLE") ; 
                            } 
                        
                        } 
                    
                    } 
                
                } 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this; 
        
    }
    
/// <summary>
/// Toggles shuffle while keeping the repeat part of the mode: NORMAL goes to SHUFFLE_NOREPEAT,
/// REPEAT_ALL to SHUFFLE, SHUFFLE to REPEAT_ALL, and SHUFFLE_NOREPEAT to NORMAL. An unrecognised
/// state sends nothing.
/// </summary>
object SHUFFLE_OnPush_48(Object __EventInfo__)

    { 
    //Triggers when user pushes shuffle button
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        
        __context__.SourceCodeLine = 1552;
        if (Functions.TestForTrue  ( ( Functions.BoolToInt (INTERNALPLAYMODESTATE == "NORMAL") ) ))  { 
            __context__.SourceCodeLine = 1554;
            PLAYMODE (  __context__ , "SHUFFLE_NOREPEAT") ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 1556;
            if (Functions.TestForTrue  ( ( Functions.BoolToInt (INTERNALPLAYMODESTATE == "REPEAT_ALL") ) ))  { 
                __context__.SourceCodeLine = 1558;
                PLAYMODE (  __context__ , "SHUFFLE") ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 1560;
                if (Functions.TestForTrue  ( ( Functions.BoolToInt (INTERNALPLAYMODESTATE == "SHUFFLE") ) ))  { 
                    __context__.SourceCodeLine = 1562;
                    PLAYMODE (  __context__ , "REPEAT_ALL") ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 1564;
                    if (Functions.TestForTrue  ( ( Functions.BoolToInt (INTERNALPLAYMODESTATE == "SHUFFLE_NOREPEAT") ) ))  { 
                        __context__.SourceCodeLine = 1566;
                        PLAYMODE (  __context__ , "NORMAL") ; 
                        } 
                    
                    } 
                
                } 
            
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this; 
    
}

/// <summary>
/// Asks for the player on the pressed row to be added to the current zone, then closes the options.
/// Unlike zone selection, it does not check ZONELOCKED.
/// </summary>
object ZONEADD_OnPush_49(Object __EventInfo__)

    { 
    //Triggers when user presses add to zone button.
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 1572;
        
        __context__.SourceCodeLine = 1574;
        // Uses the same row-plus-page indexing as ZONESELECT, so INTERNALPLAYERLIST must already
        // be filled by ZONESUPDATE for the page being shown.
        ADDMEMBERTOZONE (  __context__ , INTERNALPLAYERLIST [ ZONEINDEXCONTEXT + ZONESWINDOWPAGE * BROWSELISTLENGTH.Value ] ) ; 
        __context__.SourceCodeLine = 1575;
        SHOWZONEOPTIONS . Value = (ushort) ( 0 ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this; 
    
}

/// <summary>
/// Mirrors ZONEADD but asks for the pressed row's player to be removed from its zone, using the
/// same row-plus-page index.
/// </summary>
object ZONEREMOVE_OnPush_50(Object __EventInfo__)

    { 
    //Triggers when user presses remove from zone button.
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 1580;
        REMOVEMEMBERFROMZONE (  __context__ , INTERNALPLAYERLIST [ ZONEINDEXCONTEXT + ZONESWINDOWPAGE * BROWSELISTLENGTH.Value ] ) ; 
        __context__.SourceCodeLine = 1581;
        SHOWZONEOPTIONS . Value = (ushort) ( 0 ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this; 
    
}

/// <summary>
/// Only closes the zone options; no player command is sent.
/// </summary>
object ZONECANCEL_OnPush_51(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 1586;
        SHOWZONEOPTIONS . Value = (ushort) ( 0 ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this; 
    
}

/// <summary>
/// Loads the sub-criteria of the pressed search criterion into two parallel 1-based lists. Odd
/// fields of the sub-criteria text go to CURRENTSUBCRITERIALIST and even fields to
/// SEARCHSUBCRITERIALIST, one pair per row.
/// </summary>
object SEARCHCRITERIASW_OnPush_52(Object __EventInfo__)

    { 
    //Triggers when user selects a new search criteria
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        ushort CURRELEMENT = 0;
        
        CrestronString SUBCRITERIA;
        SUBCRITERIA  = new CrestronString( InheritedStringEncoding, 500, this );
        
        ushort ADVANCE = 0;
        ushort CRITERIAINDEX = 0;
        
        CrestronString PARAMETER;
        PARAMETER  = new CrestronString( InheritedStringEncoding, 100, this );
        
        
        
        __context__.SourceCodeLine = 1598;
        // CURRELEMENT is the index of the pushed input in the button array, and it selects the
        // matching CRITERIALIST entry.
        CURRELEMENT = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        
        __context__.SourceCodeLine = 1600;
        SELECTEDSEARCHCRITERIA  .UpdateValue ( CRITERIALIST [ CURRELEMENT ] . ID  ) ; 
        
        __context__.SourceCodeLine = 1602;
        // The sub-criteria text is copied into a local buffer, so parsing it below works on the
        // copy and not on CRITERIALIST itself.
        MakeString ( SUBCRITERIA , "{0}", CRITERIALIST [ CURRELEMENT] . SUBCRITERIA ) ; 
        
        __context__.SourceCodeLine = 1604;
        CRITERIAINDEX = (ushort) ( 1 ) ; 
        
        __context__.SourceCodeLine = 1605;
        // The first pair is written to row 1 whatever GETNEXTPARAMETER returns, so row 1 is set
        // even when the text holds fewer than two fields.
        ADVANCE = GETNEXTPARAMETER( __context__ , SUBCRITERIA, PARAMETER ) ; 
        
        __context__.SourceCodeLine = 1606;
        CURRENTSUBCRITERIALIST [ CRITERIAINDEX]  .UpdateValue ( PARAMETER  ) ; 
        
        __context__.SourceCodeLine = 1607;
        
        __context__.SourceCodeLine = 1609;
        ADVANCE = GETNEXTPARAMETER( __context__ , SUBCRITERIA, PARAMETER ) ; 
        
        __context__.SourceCodeLine = 1610;
        SEARCHSUBCRITERIALIST[ CRITERIAINDEX ]  .UpdateValue ( PARAMETER  ) ; 
        
        __context__.SourceCodeLine = 1611;
        
        __context__.SourceCodeLine = 1614;
        // Further pairs are read only while the last read returned 0 and text is left. For fields
        // a,b,c,d this gives row 1 = a/b and row 2 = c/d. Rows past the last pair written are not
        // cleared here.
        while ( Functions.TestForTrue  ( ( Functions.BoolToInt (ADVANCE == 0 && Functions.Length( SUBCRITERIA ) > 0) )) ) 
            {
            __context__.SourceCodeLine = 1615;
            CRITERIAINDEX = (ushort) ( (CRITERIAINDEX + 1) ) ; 
            
            __context__.SourceCodeLine = 1616;
            ADVANCE = GETNEXTPARAMETER( __context__ , SUBCRITERIA, PARAMETER ) ; 
            
            __context__.SourceCodeLine = 1617;
            CURRENTSUBCRITERIALIST [ CRITERIAINDEX]  .UpdateValue ( PARAMETER  ) ; 
            
            __context__.SourceCodeLine = 1618;
            
            __context__.SourceCodeLine = 1620;
            ADVANCE = GETNEXTPARAMETER( __context__ , SUBCRITERIA, PARAMETER ) ; 
            
            __context__.SourceCodeLine = 1621;
            SEARCHSUBCRITERIALIST[ CRITERIAINDEX ]  .UpdateValue ( PARAMETER  ) ; 
            
            __context__.SourceCodeLine = 1622;
            __context__.SourceCodeLine = 1614;
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this; 
    
}

/// <summary>
/// Starts a search with the chosen sub-criterion and pushes a "Search Results" level onto the
/// browse stack, so the parent name shows that title.
/// </summary>
object SEARCHSUBCRITERIASW_OnPush_53(Object __EventInfo__)

    { 
    //Triggers when new subcriteria is selected
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        ushort CURRELEMENT = 0;
        
        
        __context__.SourceCodeLine = 1630;
        // The pushed button index picks the entry in CURRENTSUBCRITERIALIST filled by
        // SEARCHCRITERIASW, so that handler must have run first.
        CURRELEMENT = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        
        __context__.SourceCodeLine = 1632;
        SELECTEDSEARCHSUBCRITERIA  .UpdateValue ( CURRENTSUBCRITERIALIST [ CURRELEMENT ]  ) ; 
        
        __context__.SourceCodeLine = 1633;
        // The stack pointer rises by one on each search. Only the title of the new slot is set;
        // its id keeps whatever it held before.
        BROWSESTACKPOINTER = (ushort) ( (BROWSESTACKPOINTER + 1) ) ; 
        
        __context__.SourceCodeLine = 1634;
        BROWSESTACK [ BROWSESTACKPOINTER] . TITLE  .UpdateValue ( "Search Results"  ) ; 
        
        __context__.SourceCodeLine = 1635;
        BROWSEPARENTNAME  .UpdateValue ( BROWSESTACK [ BROWSESTACKPOINTER ] . TITLE  ) ; 
        
        __context__.SourceCodeLine = 1637;
        // The search asks for results from index 0 with a count of 10, fixed here rather than
        // taken from BROWSELISTLENGTH.
        SEARCH (  __context__ , 0, 10) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this; 
    
}

/// <summary>
/// Passes the press straight to PARTYMODE, with no state checked here.
/// </summary>
object PARTY_OnPush_54(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 1642;
        PARTYMODE (  __context__ ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this; 
    
}

/// <summary>
/// Function to save current queue.
/// </summary>
object SAVEQUEUE_OnPush_55(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 1648;
        DOSAVEQUEUE (  __context__ ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this; 
    
}

    /// <summary>
    /// Function to update zone structure from a zones response.
    /// </summary>
    /// <param name="PARAS"></param> 
    void ZONESUPDATE (  SplusExecutionContext __context__, CrestronString PARAS ) 
        { 
        ushort ADVANCE = 0;
        
        CrestronString ZONEGROUP;
        ZONEGROUP  = new CrestronString( InheritedStringEncoding, 500, this );
        
        ushort HASMEMBERS = 0;
        
        CrestronString MEMBER;
        MEMBER  = new CrestronString( InheritedStringEncoding, 100, this );
        
        ushort J = 0;
        ushort I = 0;
        ushort PLAYERADVANCE = 0;
        ushort COORDINATORROW = 0;
        
        
        __context__.SourceCodeLine = 1662;
        I = (ushort) ( 1 ) ; 
        
        __context__.SourceCodeLine = 1663;
        J = (ushort) ( 1 ) ; 
        
        __context__.SourceCodeLine = 1664;
        // NOPLAYERS is rebuilt from zero, adding one for each coordinator and one for each member
        // row written.
        NOPLAYERS = (ushort) ( 0 ) ; 
        
        __context__.SourceCodeLine = 1666;
        do 
            { 
            __context__.SourceCodeLine = 1668;
            ADVANCE = GETNEXTPARAMETER( __context__ , PARAS, ZONEGROUP ) ; 
            
            __context__.SourceCodeLine = 1671;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ADVANCE == 0 ) )) ) 
                {
                __context__.SourceCodeLine = 1669;
                NOPLAYERS = (ushort) ( (NOPLAYERS + 1) ) ; 
                __context__.SourceCodeLine = 1673;
                
                __context__.SourceCodeLine = 1675;
                // The coordinator is read straight into ZONES[I].COORDINATOR. ZONES[I].PLAYERS
                // then gets what is left of the group text after that field.
                GETNEXTPARAMETER (  __context__ , ZONEGROUP, ZONES[ I ].COORDINATOR ) ; 
                
                __context__.SourceCodeLine = 1676;
                ZONES [ I] . PLAYERS  .UpdateValue ( ZONEGROUP  ) ; 
                
                __context__.SourceCodeLine = 1678;
                
                __context__.SourceCodeLine = 1681;
                // The coordinator takes row J in both lists, and COORDINATORROW remembers that row
                // so its display label can be changed once the members are known.
                INTERNALZONESLIST [ J]  .UpdateValue ( ZONES [ I ] . COORDINATOR  ) ; 
                
                __context__.SourceCodeLine = 1683;
                INTERNALPLAYERLIST [ J]  .UpdateValue ( ZONES [ I ] . COORDINATOR  ) ; 
                
                __context__.SourceCodeLine = 1684;
                COORDINATORROW = J ; 
                
                __context__.SourceCodeLine = 1685;
                HASMEMBERS = (ushort) ( 0 ) ; 
                
                __context__.SourceCodeLine = 1686;
                J = (ushort) ( (J + 1) ) ; 
                
                __context__.SourceCodeLine = 1687;
                PLAYERADVANCE = GETNEXTPARAMETER( __context__ , ZONEGROUP, MEMBER ) ; 
                
                __context__.SourceCodeLine = 1689;
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt( PLAYERADVANCE == 0 ) )) ) 
                    {
                    __context__.SourceCodeLine = 1691;
                    
                    __context__.SourceCodeLine = 1693;
                    HASMEMBERS = (ushort) ( 1 ) ; 
                    
                    __context__.SourceCodeLine = 1695;
                    // Members are indented with ten spaces in the display list only;
                    // INTERNALPLAYERLIST keeps the bare id, so zone buttons always get a usable
                    // player id. A group read as A then B, each with a zero return, gives rows "A
                    // (Group)"/A and "          B"/B.
                    INTERNALZONESLIST [ J]  .UpdateValue ( "          " + MEMBER  ) ; 
                    
                    __context__.SourceCodeLine = 1697;
                    INTERNALPLAYERLIST [ J]  .UpdateValue ( MEMBER  ) ; 
                    
                    __context__.SourceCodeLine = 1698;
                    J = (ushort) ( (J + 1) ) ; 
                    
                    __context__.SourceCodeLine = 1699;
                    PLAYERADVANCE = GETNEXTPARAMETER( __context__ , ZONEGROUP, MEMBER ) ; 
                    
                    __context__.SourceCodeLine = 1700;
                    NOPLAYERS = (ushort) ( (NOPLAYERS + 1) ) ; 
                    __context__.SourceCodeLine = 1689;
                    }
                
                __context__.SourceCodeLine = 1704;
                // A coordinator gets the " (Group)" suffix only when at least one member row
                // followed it; a lone player keeps its plain name.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( HASMEMBERS == 1 ) )) ) 
                    {
                    __context__.SourceCodeLine = 1706;
                    INTERNALZONESLIST [ COORDINATORROW]  .UpdateValue ( ZONES [ I ] . COORDINATOR + " (Group)"  ) ; 
                    }
                
                } 
            
            __context__.SourceCodeLine = 1711;
            I = (ushort) ( (I + 1) ) ; 
            } 
        while (!(Functions.TestForTrue  ( ( Functions.BoolToInt( ADVANCE != 0 ) ))  ) ) ; 
        
        __context__.SourceCodeLine = 1715;
        TOTALZONES = (ushort) ( (I - 1) ) ; 
        
        __context__.SourceCodeLine = 1716;
        ZONESRESPONSELENGTH  .Value = TOTALZONES ; 
        
        __context__.SourceCodeLine = 1718;
        // Clears PLAYERLIST from the first unused row J up to BROWSELISTLENGTH. Because this is a
        // do-while, row J is written at least once, even when J is already past that length.
        do 
            { 
            __context__.SourceCodeLine = 1720;
            PLAYERLIST[ J ]  .UpdateValue ( ""  ) ; 
            
            __context__.SourceCodeLine = 1722;
            J = (ushort) ( (J + 1) ) ; 
            } 
        while (!(Functions.TestForTrue  ( ( Functions.BoolToInt( J > BROWSELISTLENGTH.Value ) ))  ) ) ; 
        
        __context__.SourceCodeLine = 1727;
        // The coordinator lookup and the zones window refresh run only after both lists are
        // rebuilt, so they read the new rows.
        FINDCOORDINATORFORPLAYER (  __context__  ) ; 
        __context__.SourceCodeLine = 1728;
        UPDATEZONESWINDOW (  __context__  ) ; 
        
        
        }
        
    /// <summary>
    /// Function to update track information.
    /// </summary>
    /// <param name="PARAS"></param> 
    void TRACKINFO (  SplusExecutionContext __context__, CrestronString PARAS ) 
        { 
        // Applies a track response only when its first field, UDN, matches PLAYER or COORDINATOR;
        // responses for other players are dropped without reading the rest.
        ushort LOADED = 0;
        
        CrestronString UDN;
        UDN  = new CrestronString( InheritedStringEncoding, 50, this );
        
        CrestronString ALBUMTITLE;
        ALBUMTITLE  = new CrestronString( InheritedStringEncoding, 100, this );
        
        CrestronString TRACKTITLE;
        TRACKTITLE  = new CrestronString( InheritedStringEncoding, 100, this );
        
        CrestronString ARTISTNAME;
        ARTISTNAME  = new CrestronString( InheritedStringEncoding, 100, this );
        
        CrestronString ALBUMARTURL;
        ALBUMARTURL  = new CrestronString( InheritedStringEncoding, 1000, this );
        
        CrestronString NUMBER;
        NUMBER  = new CrestronString( InheritedStringEncoding, 30, this );
        
        
        __context__.SourceCodeLine = 1746;
        GETNEXTPARAMETER (  __context__ , PARAS, UDN ) ; 
        __context__.SourceCodeLine = 1747;
        // Fields are read in a fixed order: album, artist, title, art URL, then three numbers.
        // Changing this order shifts every later field.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.BoolToInt(PLAYER == UDN ) > 0 || Functions.BoolToInt(COORDINATOR == UDN ) > 0 )))) ) 
            { 
            __context__.SourceCodeLine = 1749;
            GETNEXTPARAMETER (  __context__ , PARAS, ALBUMTITLE ) ; 
            __context__.SourceCodeLine = 1750;
            GETNEXTPARAMETER (  __context__ , PARAS, ARTISTNAME ) ; 
            __context__.SourceCodeLine = 1751;
            GETNEXTPARAMETER (  __context__ , PARAS, TRACKTITLE ) ; 
            __context__.SourceCodeLine = 1752;
            GETNEXTPARAMETER (  __context__ , PARAS, ALBUMARTURL ) ; 
            __context__.SourceCodeLine = 1754;
            // The first and third numbers are converted, but their values are thrown away; only
            // the middle one is kept, as LOADED.
            GETNEXTPARAMETER (  __context__ , PARAS, NUMBER ) ; 
            __context__.SourceCodeLine = 1755;
            Functions.Atoi( NUMBER ) ; 
            __context__.SourceCodeLine = 1757;
            GETNEXTPARAMETER (  __context__ , PARAS, NUMBER ) ; 
            __context__.SourceCodeLine = 1758;
            LOADED = (ushort) ( Functions.Atoi( NUMBER ) ) ; 
            __context__.SourceCodeLine = 1760;
            GETNEXTPARAMETER (  __context__ , PARAS, NUMBER ) ; 
            __context__.SourceCodeLine = 1761;
            Functions.Atoi( NUMBER ) ; 
            __context__.SourceCodeLine = 1763;
            // LOADED of 0 blanks track, artist and album and sets ALBUMART to "\r\n" instead of an
            // empty string.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( LOADED == 0 ) )) ) 
                { 
                __context__.SourceCodeLine = 1765;
                TRACK  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1766;
                ARTIST  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1767;
                ALBUM  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1768;
                ALBUMART  .UpdateValue ( "\r\n"  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 1772;
                TRACK  .UpdateValue ( TRACKTITLE  ) ; 
                __context__.SourceCodeLine = 1773;
                ARTIST  .UpdateValue ( ARTISTNAME  ) ; 
                __context__.SourceCodeLine = 1774;
                ALBUM  .UpdateValue ( ALBUMTITLE  ) ; 
                __context__.SourceCodeLine = 1775;
                // An art URL given as the literal text "null" or as empty is handled like no art,
                // giving the same "\r\n" value; any other text is passed through unchanged.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.BoolToInt(ALBUMARTURL == "null" ) > 0 || Functions.BoolToInt(ALBUMARTURL == "" ) > 0 ))) ) ) 
                    { 
                    __context__.SourceCodeLine = 1777;
                    ALBUMART  .UpdateValue ( "\r\n"  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 1781;
                    ALBUMART  .UpdateValue ( ALBUMARTURL  ) ; 
                    } 
                
                } 
            
            } 
        
        
        }
        
    /// <summary>
    /// Function to update volume.
    /// </summary>
    /// <param name="PARAS"></param> 
    void VOLUMEUPDATE (  SplusExecutionContext __context__, CrestronString PARAS ) 
        { 
        // Applies a volume response only when its first field equals PLAYER; unlike TRACKINFO, a
        // match on COORDINATOR is not accepted.
        CrestronString TEMPPLAYERNAME;
        TEMPPLAYERNAME  = new CrestronString( InheritedStringEncoding, 50, this );
        
        CrestronString VOLUME;
        VOLUME  = new CrestronString( InheritedStringEncoding, 20, this );
        
        
        __context__.SourceCodeLine = 1795;
        GETNEXTPARAMETER (  __context__ , PARAS, TEMPPLAYERNAME ) ; 
        
        __context__.SourceCodeLine = 1797;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( PLAYER == TEMPPLAYERNAME ) )) ) 
            { 
            __context__.SourceCodeLine = 1799;
            GETNEXTPARAMETER (  __context__ , PARAS, VOLUME ) ; 
            
            __context__.SourceCodeLine = 1801;
            // The literal "-1" marks a fixed-volume player: the flag is raised and the volume
            // output is set to 0.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( VOLUME == "-1" ) )) ) 
                { 
                __context__.SourceCodeLine = 1802;
                PLAYERHASFIXEDVOLUME . Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 1803;
                VOLUMEOUT . Value = (ushort) ( 0 ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 1807;
                PLAYERHASFIXEDVOLUME . Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 1808;
                // The volume is scaled by 655 onto the analog range: 50 gives 32750 and 100 gives
                // 65500. The product is cast to ushort, so 101 gives 66155, which wraps to 620.
                VOLUMEOUT . Value = (ushort) ( Functions.Atoi( VOLUME ) * 655 ) ; 
                } 
            
            } 
        
        
        }
        
}

}
