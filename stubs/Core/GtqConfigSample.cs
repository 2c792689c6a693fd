// Stand-in for the native GTQ configuration server (CoGtqConfig): the configuration and library that the stand-in
// core hands to the trace-configuration editor, as a target's GTQ library would give them.
namespace UDEStubs.Gtq
{
    public partial class GtqConfig
    {
        public const string SampleGtqXml =
            "<gtqconfig>" +
            "<enums>" +
            "<enum name='predefactions'><item name='Trigger'><usearg>counters</usearg></item><item name='Stop'/><separator/><item name='Halt'/></enum>" +
            "<enum name='counters'><item name='CNT0'/><item name='CNT1'/></enum>" +
            "<enum name='modes'><item name='read'/><item name='write'/><item name='read/write'/></enum>" +
            "</enums>" +
            "<configblocks>" +
            "<configblock name='Data Access' id='1' type='root'><help href='gtqconfig.chm' idx='12'/>" +
            "<description>Qualifies a trace on an access to a variable.</description>" +
            "<text value='Variable:'/><edit name='address' type='dataaddress' value='g_Counter' width='24'/>" +
            "<text value='Access:'/><edit name='mode' type='usearg' usearg='modes' value='read' width='14'/>" +
            "<text value='Count:' line='ln'/><edit name='count' value='10' width='12'/>" +
            "<text value='Signal:'/><edit name='signal' type='ref_signal' value='sig_access' width='12'/>" +
            "<action type='root'><value>Stop</value></action>" +
            "</configblock>" +
            "<configblock name='Code Range' id='2' type='root'><help href='gtqconfig.chm' idx='13'/>" +
            "<text value='From:'/><edit name='from' type='codeaddress' value='main' width='24'/>" +
            "<text value='To:'/><edit name='to' type='codeaddress' value='0x80000100' width='24'/>" +
            "<childs><configblock name='Counter' id='3' type='child'><text value='Limit:'/><edit name='limit' value='0x100' width='12'/></configblock></childs>" +
            "</configblock>" +
            "<configblock name='Trace Stop' id='4' type='root'><action type='single'><value>Halt</value></action></configblock>" +
            "</configblocks>" +
            "</gtqconfig>";

        public const string SampleLtqXml =
            "<gtqconfiglib name='Trace Qualification Library'>" +
            "<configblock name='Data Access' id='1' type='root'><text value='Variable:'/><edit name='address' type='dataaddress' value='' width='24'/><action type='root'/></configblock>" +
            "<configblock name='Code Range' id='2' type='root'><text value='From:'/><edit name='from' type='codeaddress' value='' width='24'/><childs/></configblock>" +
            "<configblock name='Counter' id='3' type='child'><text value='Limit:'/><edit name='limit' value='1' width='12'/></configblock>" +
            "</gtqconfiglib>";

        /// <summary>The stand-in core's configuration, with a few blocks, and its library.</summary>
        public static GtqConfig Sample()
        {
            return new GtqConfig(SampleGtqXml, SampleLtqXml);
        }
    }
}
