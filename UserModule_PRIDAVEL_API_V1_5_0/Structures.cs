/*
 * Defines the record types the module class works with (browse list entries, browse stack entries,
 * zone entries and search criteria) and a few helpers on the module class itself. Each record
 * derives from SplusStructureBase and tags its fields with an ordinal in SplusStructAttribute.
 * Each constructor allocates its strings with a fixed capacity and the owner's inherited string
 * encoding, so a record needs an owning SplusObject before it can be built. The helpers are a
 * shared lock, a null test and event and mutex wrappers that report results as 1 or 0 instead of
 * bool.
 */
using Crestron.SimplSharp;
using Crestron.Logos.SplusObjects;
namespace UserModule_PRIDAVEL_API_V1_5_0
{
public partial class UserModuleClass_PRIDAVEL_API_V1_5_0 : SplusObject
{
    /// <summary>
    /// Static, so one lock is shared by every instance of the module class in the process.
    /// </summary>
    static CCriticalSection g_criticalSection = new CCriticalSection();
    
    
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base ( __caller__ ) {}
    }
    
    /// <summary>
    /// Returns an int instead of a bool: IsNull(null) gives 1, and any object gives 0.
    /// </summary>
    public int IsNull (object obj)
    {
        if(obj == null)
        { 
            return 1; 
        }
        else
        { 
            return 0; 
        }
        
    }
    
    /// <summary>
    /// Uses new to hide CEvent's members, so these int versions run only when called through a
    /// __CEvent__ reference; a CEvent-typed reference still reaches the bool originals.
    /// </summary>
    public class __CEvent__ : CEvent
    {
        public __CEvent__() : base() {}
        public new void Close() { base.Close(); }
        public new int Reset() { return base.Reset() ? 1 : 0; }
        public new int Set() { return base.Set() ? 1 : 0; }
        /// <summary>
        /// Gives 1 when the base Wait returns true within timeOutInMs, and 0 otherwise.
        /// </summary>
        public new int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
    }
    
    /// <summary>
    /// Same pattern as __CEvent__: WaitForMutex maps the base bool to 1 or 0, and Close and
    /// ReleaseMutex pass straight through.
    /// </summary>
    public class __CMutex__ : CMutex
    {
        public __CMutex__() : base() {}
        public new void Close() { base.Close(); }
        public new void ReleaseMutex() { base.ReleaseMutex(); }
        public new int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
     }
    
    
    public override void LogosSimplSharpInitialize()
    {
        
        
    }
    
    /// <summary>
    /// Passes name, reference ID and encoding straight to SplusObject; the records below read
    /// InheritedStringEncoding from this owner.
    /// </summary>
    public UserModuleClass_PRIDAVEL_API_V1_5_0 ( string InstanceName, string ReferenceID, CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
}

/// <summary>
/// The ordinals 0 to 9 in the attributes fix the field order, and the six ushort flags start at 0
/// until set.
/// </summary>
[SplusStructAttribute(-1, true, false)]
public class BROWSE_LIST_ENTRY : SplusStructureBase
{

    [SplusStructAttribute(0, false, false)]
    public CrestronString ID;
    
    [SplusStructAttribute(1, false, false)]
    public CrestronString RES;
    
    [SplusStructAttribute(2, false, false)]
    public CrestronString URL;
    
    [SplusStructAttribute(3, false, false)]
    public CrestronString TITLE;
    
    [SplusStructAttribute(4, false, false)]
    public ushort ISCONTAINER = 0;
    
    [SplusStructAttribute(5, false, false)]
    public ushort ISPLAYABLE = 0;
    
    [SplusStructAttribute(6, false, false)]
    public ushort ISQUEUEABLE = 0;
    
    [SplusStructAttribute(7, false, false)]
    public ushort ISFAVOURITE = 0;
    
    [SplusStructAttribute(8, false, false)]
    public ushort ISFAVOURITEABLE = 0;
    
    [SplusStructAttribute(9, false, false)]
    public ushort ISPLAYLIST = 0;
    
    
    public BROWSE_LIST_ENTRY( SplusObject __caller__, bool bIsStructureVolatile ) : base ( __caller__, bIsStructureVolatile )
    {
        // ID, RES and URL are each allocated with a capacity of 5000, and TITLE with only 100.
        ID  = new CrestronString( Owner.InheritedStringEncoding, 5000, Owner ); 
        RES  = new CrestronString( Owner.InheritedStringEncoding, 5000, Owner ); 
        URL  = new CrestronString( Owner.InheritedStringEncoding, 5000, Owner ); 
        TITLE  = new CrestronString( Owner.InheritedStringEncoding, 100, Owner ); 
        
        
    }
    
}

[SplusStructAttribute(-1, true, false)]
public class BROWSE_STACK_ENTRY : SplusStructureBase
{

    [SplusStructAttribute(0, false, false)]
    public CrestronString ID;
    
    [SplusStructAttribute(1, false, false)]
    public CrestronString TITLE;
    
    
    /// <summary>
    /// ID gets a capacity of 500, a tenth of the 5000 given to BROWSE_LIST_ENTRY.ID, and TITLE
    /// keeps the same 100.
    /// </summary>
    public BROWSE_STACK_ENTRY( SplusObject __caller__, bool bIsStructureVolatile ) : base ( __caller__, bIsStructureVolatile )
    {
        ID  = new CrestronString( Owner.InheritedStringEncoding, 500, Owner ); 
        TITLE  = new CrestronString( Owner.InheritedStringEncoding, 100, Owner ); 
        
        
    }
    
}

[SplusStructAttribute(-1, true, false)]
public class ZONE_ENTRY : SplusStructureBase
{

    [SplusStructAttribute(0, false, false)]
    public CrestronString COORDINATOR;
    
    [SplusStructAttribute(1, false, false)]
    public CrestronString PLAYERS;
    
    
    public ZONE_ENTRY( SplusObject __caller__, bool bIsStructureVolatile ) : base ( __caller__, bIsStructureVolatile )
    {
        // COORDINATOR gets a capacity of 100 and PLAYERS gets 500.
        COORDINATOR  = new CrestronString( Owner.InheritedStringEncoding, 100, Owner ); 
        PLAYERS  = new CrestronString( Owner.InheritedStringEncoding, 500, Owner ); 
        
        
    }
    
}

[SplusStructAttribute(-1, true, false)]
public class SEARCH_CRITERIA : SplusStructureBase
{

    [SplusStructAttribute(0, false, false)]
    public CrestronString ID;
    
    [SplusStructAttribute(1, false, false)]
    public CrestronString CNAME;
    
    [SplusStructAttribute(2, false, false)]
    public CrestronString SUBCRITERIA;
    
    
    /// <summary>
    /// ID and CNAME get a capacity of only 50 each, while SUBCRITERIA gets 500.
    /// </summary>
    public SEARCH_CRITERIA( SplusObject __caller__, bool bIsStructureVolatile ) : base ( __caller__, bIsStructureVolatile )
    {
        ID  = new CrestronString( Owner.InheritedStringEncoding, 50, Owner ); 
        CNAME  = new CrestronString( Owner.InheritedStringEncoding, 50, Owner ); 
        SUBCRITERIA  = new CrestronString( Owner.InheritedStringEncoding, 500, Owner ); 
        
        
    }
    
}

}
