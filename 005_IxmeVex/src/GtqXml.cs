/*
 * Collects, as compile-time string constants, the element names, attribute names and fixed
 * attribute values of an XML configuration format whose roots are gtqconfig and gtqconfiglib. The
 * class has no state and no methods. Regions and headings place each name under the element it
 * belongs to, and fixed-value constants follow the attribute they belong to. XML names are
 * case-sensitive, so each string must match the document text exactly. Many constants share the
 * same string, so a lookup by one of these names also depends on which parent element is being
 * read.
 */
using System;

internal class GtqXml
{
    #region CONSTANTS SECTION

    // Main sections of the Gtq File
    public const string ELEM_GTQROOT         = "gtqconfig";
    public const string ELEM_LTQROOT         = "gtqconfiglib";
    
    /// <summary>
    /// The string "name" is also used by more than ten other name-attribute constants, for library
    /// info, blocks, defines, edits, attributes, actions, calls, enums, items, imports, aliases and
    /// variables, so the element being read decides what it names.
    /// </summary>
    public const string ATTRB_LTQNAME        = "name";

    public const string ELEM_MCDSCONFIG      = "mcdsconfig";

    // XSD-Section: mcdsconfig

    // Help
    public const string ELEM_HELP            = "help";
    public const string ATTRB_HELPHREF       = "href";
    public const string ATTRB_HELPIDX        = "idx";

    // Version
    public const string ELEM_VERSION         = "version";
    public const string ATTRB_VERSIONMAJOR   = "major";
    public const string ATTRB_VERSIONMINOR   = "minor";

    // LibInfo
    public const string ELEM_GTQLIBINFO               = "libinfo";
    public const string ATTRB_GTQLIBINFO_NAME         = "name";

    // ConfigBlockSect
    public const string ELEM_CONFIGBLOCKSECT   = "configblocks";

    // ConfigBlockSeparator
    public const string ELEM_CONFIGBLOCKSEPARATOR = "separator";
    // --> DisplayIf
    public const string ELEM_SEPARATORDISPLAYIF           = "displayif";
    /// <summary>
    /// The displayif mode accepts the two values below, which are the same strings as the require
    /// mode values.
    /// </summary>
    public const string ATTRB_SEPARATORDISPLAYIF_MODE     = "mode";

    public const string ATTRBVAL_SEPARATORDISPLAYIFMODE_HIDE   = "hide";
    /// <summary>
    /// The constant is spelled GREYED but holds "grayed", so matching XML text must use the
    /// spelling "grayed".
    /// </summary>
    public const string ATTRBVAL_SEPARATORDISPLAYIFMODE_GREYED = "grayed";   

    // ConfigBlock
    public const string ELEM_CONFIGBLOCK     = "configblock";
    public const string ATTRB_BLOCKNAME      = "name";
    public const string ATTRB_BLOCKTYPE      = "type";

    /// <summary>
    /// Exact strings allowed for the configblock type attribute; "root" is also the value
    /// ATTRBVAL_ACTNTYPE_ROOT uses for action types.
    /// </summary>
    public const string ATTRBVAL_BLOCKTYPE_ROOT        = "root";
    public const string ATTRBVAL_BLOCKTYPE_CHILD       = "child";
    public const string ATTRBVAL_BLOCKTYPE_COMPOUND    = "compound";
    public const string ATTRBVAL_BLOCKTYPE_STATE       = "state";
    public const string ATTRBVAL_BLOCKTYPE_HEADER      = "header";
    public const string ATTRBVAL_BLOCKTYPE_BODY        = "body";
    public const string ATTRBVAL_BLOCKTYPE_DECLARATION = "declaration";

    public const string ATTRB_BLOCKSTATEID   = "stateid";
    public const string ATTRB_BLOCKLEVELNR   = "levelnr";
    public const string ATTRB_BLOCKID        = "id";

    // --> Help
    public const string ELEM_BLOCKHELP       = "help";
    /// <summary>
    /// ELEM_BLOCKHELP has the same string as ELEM_HELP, and this attribute has the same string
    /// "idx" as ATTRB_HELPIDX, so both help forms match the same names.
    /// </summary>
    public const string ATTRB_BLOCKHELP_IDX  = "idx";

    // --> Description
    public const string ELEM_BLOCKDESC       = "description";

    // --> Depend
    public const string ELEM_BLOCKDEPEND      = "depend";
    
    /// <summary>
    /// require shares its "mode" attribute name and its "hide" and "grayed" values with the
    /// separator displayif element.
    /// </summary>
    public const string ELEM_BLOCKREQUIRE     = "require";
    public const string ATTRB_BLOCKREQUIRE_MODE = "mode";

    public const string ATTRBVAL_BLOCKREQUIREMODE_HIDE  = "hide";
    public const string ATTRBVAL_BLOCKREQUIREMODE_GRAYED= "grayed";

    /// <summary>
    /// The child names of equal ("param", "property", "value") are the same strings as ELEM_PARAM,
    /// ELEM_PROPERTY and ELEM_VALUE, so the element name alone does not tell these uses apart.
    /// </summary>
    public const string ELEM_EQUAL           = "equal";
    public const string ELEM_EQUALPARAM      = "param";
    public const string ELEM_EQUALPROP       = "property";
    public const string ELEM_EQUALVALUE      = "value";
    /// <summary>
    /// "value" is the element name for ELEM_VALUE, ELEM_EQUALVALUE, ELEM_PARAMDEFINEVALUE,
    /// ELEM_CNTRL_VALUE, ELEM_ACTIONITEM and ELEM_ITEMVALUE, and the attribute name for
    /// ATTRB_VALUE, ATTRB_PARAMDEFINEVALUE, ATTRB_ITEMVALUE and ATTRB_VARIABLEVALUE.
    /// </summary>
    public const string ELEM_VALUE           = "value";

    /// <summary>
    /// The same string "defined" is also ATTRB_CASEDEFINED, an attribute rather than an element.
    /// </summary>
    public const string ELEM_DEFINED         = "defined";

    public const string ELEM_FAILDMSG        = "failedmessage";

    public const string ELEM_BLOCKDEPENDREF  = "configblockref";
    /// <summary>
    /// Same attribute string "href" as ATTRB_HELPHREF on the help element.
    /// </summary>
    public const string ATTRB_BLOCKDEPENDREF_HREF = "href";

    // --> Childs
    public const string ELEM_BLOCKCHILDS     = "childs";


    // --> ParamDefineSect
    public const string ELEM_PARAMDEFINESECT = "defines";

    // --> ParamValue
    public const string ELEM_PARAMDEFINE       = "define";
    public const string ATTRB_PARAMDEFINENAME  = "name";
    public const string ATTRB_PARAMDEFINEVALUE = "value";
    /// <summary>
    /// Same string as ATTRB_EDITACCESS; the only declared access values (local, global, propagate)
    /// are listed with the edit section.
    /// </summary>
    public const string ATTRB_PARAMDEFINEACCESS= "access";

    // --> ParamValue - Value
    public const string ELEM_PARAMDEFINEVALUE = "value";

    // --> Text
    public const string ELEM_TEXT            = "text";

    // --> Edit
    public const string ELEM_EDIT            = "edit";
    public const string ATTRB_VALUE          = "value";
    public const string ATTRB_LINE           = "line";
    /// <summary>
    /// line has the single declared value "ln", and column has "cn" and "c0" to "c4"; all are
    /// compared as exact strings.
    /// </summary>
    public const string ATTRBVAL_LINE_LN     = "ln";
    public const string ATTRB_COLUMN         = "column";
    public const string ATTRBVAL_COLUMN_CN   = "cn";
    public const string ATTRBVAL_COLUMN_C0   = "c0";
    public const string ATTRBVAL_COLUMN_C1   = "c1";
    public const string ATTRBVAL_COLUMN_C2   = "c2";
    public const string ATTRBVAL_COLUMN_C3   = "c3";
    public const string ATTRBVAL_COLUMN_C4   = "c4";
    public const string ATTRB_HEIGHT         = "height";
    public const string ATTRB_WIDTH          = "width";
    public const string ATTRB_EDITNAME       = "name";
    public const string ATTRB_EDITTYPE       = "type";
    /// <summary>
    /// Declared values of the edit type attribute; "usearg" is also the element name ELEM_USEARG.
    /// </summary>
    public const string ATTRBVAL_EDITTYPE_DATAADDR= "dataaddress";
    public const string ATTRBVAL_EDITTYPE_CODEADDR= "codeaddress";
    public const string ATTRBVAL_EDITTYPE_SFRADDR = "sfraddress";
    public const string ATTRBVAL_EDITTYPE_USEARG  = "usearg";
    public const string ATTRBVAL_EDITTYPE_DEFSIG  = "def_signal";
    public const string ATTRBVAL_EDITTYPE_REFSIG  = "ref_signal";
    /// <summary>
    /// Same string "defarg" as ATTRB_ENUMDEFARG on enum.
    /// </summary>
    public const string ATTRB_EDITDEFARG     = "defarg";
    public const string ATTRB_EDITACCESS     = "access";
    public const string ATTRBVAL_ACCESS_LOCAL= "local";
    public const string ATTRBVAL_ACCESS_GLOBAL ="global";
    public const string ATTRBVAL_ACCESS_PROPAGATE ="propagate";

    // --> Attribute
    public const string ELEM_ATTRIBUTE       = "attribute";
    public const string ATTRB_ATTRIBUTENAME  = "name";
    /// <summary>
    /// "boolval" and "intval" each appear both as attribute names and as element names
    /// (ELEM_BOOLVALUE, ELEM_INTVALUE), so the same string looks up either an attribute or a child
    /// element.
    /// </summary>
    public const string ATTRB_ATTRIBUTEVALBOOL="boolval";
    /// <summary>
    /// Boolean values are the lower-case words "true" and "false", unlike the "yes"/"no" pair used
    /// by itemsonly and case defined.
    /// </summary>
    public const string ATTRBVAL_ATTRIBUTEVAL_TRUE="true";
    public const string ATTRBVAL_ATTRIBUTEVAL_FALSE="false";
    public const string ATTRB_ATTRIBUTEVALINT= "intval";
    public const string ELEM_BOOLVALUE       = "boolval";
    public const string ELEM_INTVALUE        = "intval";
    
    // --> SymbFilterSect
    public const string ELEM_SYMBOLFILTERS     = "symbolfilters";

    // --> SymbFilterDef
    public const string ELEM_SYMBOLFILTER      = "filter";
    
    // --> ActionDef
    public const string ELEM_ACTION          = "action";
    public const string ATTRB_ACTIONNAME     = "name";
    public const string ATTRB_ACTIONTYPE     = "type";

    /// <summary>
    /// The two declared action types; "root" equals the configblock root type string.
    /// </summary>
    public const string ATTRBVAL_ACTNTYPE_ROOT   = "root";
    public const string ATTRBVAL_ACTNTYPE_SINGLE = "single";

    public const string ATTRB_ACTIONLIMIT    = "limit";
    public const string ATTRB_ACTIONENUM     = "useactions";
    public const string ATTRB_ACTIONCAPTION  = "caption";
    /// <summary>
    /// An action's items are "value" elements, the same name used by several other sections.
    /// </summary>
    public const string ELEM_ACTIONITEM      = "value";

    // --> ControlValue/Description
    public const string ELEM_CNTRL_VALUE     = "value";
    public const string ELEM_CNTRL_DESC      = "description";

    // --> BlockScriptSect
    public const string ELEM_BLOCKDEFINES     = "blockdefines";
    
    public const string ELEM_SCRIPTDEFINE    = "scriptdefine";
    
    public const string ELEM_SCRIPTBODY      = "scriptbody";
    
    public const string ELEM_SCRIPTSTATE     = "scriptstate";
    
    public const string ELEM_STATELABEL      = "statelabel";
    
    public const string ELEM_SCRIPT          = "script";
    
    public const string ELEM_PARAM           = "param";
    public const string ATTRB_PARAMSELECT    = "select";

    /// <summary>
    /// Declared values of the param select attribute.
    /// </summary>
    public const string ATTRBVAL_PARAMSELECT_NAME    = "name";
    public const string ATTRBVAL_PARAMSELECT_VALUE   = "value";
    public const string ATTRBVAL_PARAMSELECT_DONTEVAL= "donteval";
    public const string ATTRBVAL_PARAMSELECT_MEMSIZE = "memsize";
    public const string ATTRBVAL_PARAMSELECT_DISPLAY = "display";

    /// <summary>
    /// "default" is also ATTRB_ITEMDEFAULT and the element name ELEM_SWITCH_DEFAULT.
    /// </summary>
    public const string ATTRB_PARAMDEFAULTVAL        = "default";

    public const string ELEM_PROPERTY        = "property";
    public const string ATTRB_PARAMPROPNAME  = "name";

    public const string ELEM_EXPRESSION      = "expression";

    public const string ELEM_CALL            = "call";
    public const string ATTRB_CALLNAME       = "name";

    public const string ELEM_SWITCH          = "switch";
    public const string ELEM_SWITCH_CASE     = "case";
    /// <summary>
    /// Takes "yes" or "no" as declared below; the value strings differ from the "true"/"false" used
    /// for boolval.
    /// </summary>
    public const string ATTRB_CASEDEFINED    = "defined";

    public const string ATTRBVAL_CASEDEFINED_YES = "yes";
    public const string ATTRBVAL_CASEDEFINED_NO  = "no";

    /// <summary>
    /// Same string as the element name ELEM_EQUAL, used here as a case attribute.
    /// </summary>
    public const string ATTRB_CASEEQUAL      = "equal";
    
    public const string ELEM_SWITCH_DEFAULT  = "default";

    // --> EnumSect
    public const string ELEM_ENUMSECT        = "enums";

    // --> EnumDef
    public const string ELEM_ENUM            = "enum";
    public const string ATTRB_ENUMNAME       = "name";
    /// <summary>
    /// Two fixed values declared for the enum name attribute ATTRB_ENUMNAME.
    /// </summary>
    public const string ATTRBVAL_ENUM_PREDEFACTIONS = "predefactions";
    public const string ATTRBVAL_ENUM_STATELABELS   = "statelabels";
    public const string ATTRB_ENUMDEFARG     = "defarg";
    public const string ATTRB_ENUMITEMSONLY  = "itemsonly";

    public const string ATTRBVAL_ENUMITEMSONLY_YES = "yes";
    public const string ATTRBVAL_ENUMITEMSONLY_NO  = "no";

    /// <summary>
    /// Same string "separator" as ELEM_CONFIGBLOCKSEPARATOR, so only the parent element separates
    /// an enum item separator from a config block separator.
    /// </summary>
    public      const string ELEM_ITEMSEPARATOR = "separator";

    // --> EnumDef->Item
    public const string ELEM_ITEM            = "item";
    public const string ATTRB_ITEMNAME       = "name";
    public const string ATTRB_ITEMVALUE      = "value";
    public const string ATTRB_ITEMDEFAULT    = "default";

    /// <summary>
    /// Only "yes" is declared for the item default attribute.
    /// </summary>
    public const string ATTRBVAL_ITEMDEFAULT_YES = "yes";

    // --> EnumDef->Item->Import
    public const string ELEM_ITEMIMPORT      = "import";
    
    public const string ATTRB_ITEMIMPORTNAME = "name";

    // --> EnumDef->Item->Value
    public const string ELEM_ITEMVALUE       = "value";

    public const string ELEM_ITEMVALUEUESEARGVALUE = "useargvalue";

    public const string ELEM_ITEMDISPLAY     = "display";

    public const string ELEM_ITEMVALUEITEMSEL= "itemsel";

    public const string ELEM_ITEMALIAS        = "alias";
    public const string ATTRB_ITEMALIASNAME  = "name";

    public const string ELEM_TEXTVALUE       = "textvalue";

    // Use Arg 
    public const string ELEM_USEARG          = "usearg";
    /// <summary>
    /// "type" is both this attribute name and the element name ELEM_USEARGTYPE, and is also the
    /// block, edit and action type attribute string.
    /// </summary>
    public const string ATTRB_USEARGTYPE     = "type";
    public const string ELEM_USEARGTYPE      = "type";

    // Variables
    public const string ELEM_VARIABLES    = "variables";
    public const string ELEM_VARIABLE     = "variable";
    public const string ATTRB_VARIABLENAME = "name";
    public const string ATTRB_VARIABLEVALUE= "value";
    #endregion
}
