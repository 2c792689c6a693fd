// A chart control of 003 is built and filled under Mono (through the chart stand-in in stubs/Charting) and
// holds the series and points its code computed from a profiling result.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Windows.Forms.DataVisualization.Charting;
using UDELib;
using Xunit;

namespace UDETraceUseCasesViewServer.Tests
{
    public class ChartStandInTests
    {
        /// <summary>ProfilingChartCtrl with its chart and its drawing of a data set in reach.</summary>
        private class ProfilingChart : ProfilingChartCtrl
        {
            /// <summary>
            /// Exposes protected members so the tests can draw a data set and read the series.
            /// </summary>
            public Chart Chart => chart1;
            public void Draw(ProfilingDataSet dataSet) => DrawResultsToChart(dataSet, false);
        }

        /// <summary>Answers the calls of a 004 interface by member name; what it is not told answers the default.</summary>
        private class Answering : RealProxy
        {
            private readonly Func<string, object[], object> _answer;
            private Answering(Type type, Func<string, object[], object> answer) : base(type) { _answer = answer; }

            public static T Create<T>(Func<string, object[], object> answer) =>
                (T)new Answering(typeof(T), answer).GetTransparentProxy();

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                Type type = ((MethodInfo)call.MethodBase).ReturnType;
                // Void methods never reach the answer function; property reads arrive with get_
                // names.
                object value = type == typeof(void) ? null : _answer(call.MethodName, call.Args);
                // An unanswered value-type member gets its default, such as 0 for an int, instead
                // of null.
                if (value == null && type.IsValueType && type != typeof(void))
                    value = Activator.CreateInstance(type);
                return new ReturnMessage(value, null, 0, call.LogicalCallContext, call);
            }
        }

        /// <summary>The data set of a profiling result with the given ranges (name, hits, execution time).</summary>
        private static ProfilingDataSet DataSet(tagTypeOfFunctionProfiling type, params (string Name, int Hits, double Time)[] ranges)
        {
            // Indexed getters take the range index as their first argument.
            var result = Answering.Create<IUDEProfilingResultObj>((name, args) =>
            {
                switch (name)
                {
                    case "get_NoOfRanges": return ranges.Length;
                    case "get_AllHits": return ranges.Sum(r => r.Hits);
                    case "get_ExecutionTime": return ranges.Sum(r => r.Time);
                    case "get_RangeHits": return ranges[(int)args[0]].Hits;
                    case "get_RangeExecutionTime": return ranges[(int)args[0]].Time;
                    case "get_RangeName": case "get_Item": return ranges[(int)args[0]].Name;
                    // Each range gets its own address: index 2 gives 0x1000 + 0x200 = 0x1200.
                    case "get_RangeAddress": return (ulong)(0x1000 + 0x100 * (int)args[0]);
                    default: return null;
                }
            });
            // The support object returns the result object for ResultObject and null for anything
            // else.
            var source = Answering.Create<IUDEProfilingSupport>((name, args) => name == "get_ResultObject" ? result : null);
            return new ProfilingDataSet(source, type);
        }

        [Fact]
        public void ProfilingChartShowsHitsAndCpuTimeOfEachRange()
        {
            using (var window = new ProfilingWindow())
            using (var chart = new ProfilingChart { ViewServer = window })
            {
                // Three polling ranges, whose hits and times each total 100.
                chart.Draw(DataSet(tagTypeOfFunctionProfiling.TYPEOFFUNCPROF_IP_POLLING, ("main", 50, 20), ("isr", 30, 60), ("idle", 20, 20)));

                Series hits = chart.Chart.Series["series_0"], cpu = chart.Chart.Series["series_1"];
                // the data set holds the ranges last first
                Assert.Equal(new[] { "idle", "isr", "main" }, hits.Points.Select(p => p.AxisLabel));
                Assert.Equal(new[] { 20.0, 30.0, 50.0 }, hits.Points.Select(p => p.YValues[0]));
                // Both sides use "{0:F1}" with the current culture, so "20.0" may read "20,0" and
                // still match.
                Assert.Equal(new[] { 20.0, 30.0, 50.0 }.Select(v => String.Format("{0:F1}", v)), hits.Points.Select(p => p.Label));
                // The CPU series holds the raw times in the same reversed order.
                Assert.Equal(new[] { 20.0, 60.0, 20.0 }, cpu.Points.Select(p => p.YValues[0]));
                // The points of both series carry the same tags in the same order.
                Assert.Equal(hits.Points.Select(p => p.Tag), cpu.Points.Select(p => p.Tag));
                Assert.StartsWith("Profiling Chart from", chart.Chart.Titles["Title1"].Text);
                // Every series names a legend that exists on the chart.
                Assert.All(chart.Chart.Series, s => Assert.Contains(chart.Chart.Legends, l => l.Name == s.Legend));
            }
        }

        [Fact]
        public void CftTraceChartShowsCpuTimeAloneZoomedToTheLastRanges()
        {
            // Twelve ranges, f1 to f12, with one hit each and time i; the times sum to 78.
            var ranges = Enumerable.Range(1, 12).Select(i => ("f" + i, 1, (double)i)).ToArray();
            using (var window = new ProfilingWindow())
            using (var chart = new ProfilingChart { ViewServer = window })
            {
                chart.Draw(DataSet(tagTypeOfFunctionProfiling.TYPEOFFUNCPROF_CFT_TRACE, ranges));

                // For CFT traces the first series holds each time as a percentage of the total:
                // f12 comes first at 12 × 100 / 78 ≈ 15.38.
                Assert.Equal(ranges.Reverse().Select(r => r.Item3 * 100.0 / 78), chart.Chart.Series["series_0"].Points.Select(p => p.YValues[0]));
                // The second series gets no points.
                Assert.Empty(chart.Chart.Series["series_1"].Points);
                // The x axis is zoomed to a view of 10 of the 12 points.
                Assert.True(chart.DefaultXAxis.ScaleView.IsZoomed);
                Assert.Equal(10, chart.DefaultXAxis.ScaleView.Size);
            }
        }
    }
}
