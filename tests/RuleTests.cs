/*
 * Runs the host with one rules assembly against a sample assembly and against this test assembly,
 * comparing the reported lines in order.
 */
using Microsoft.FxCop.Sdk;
using Xunit;

namespace Tests
{
    public class RuleTests
    {
        /// <summary>
        /// The second test expects this public field to be reported as one to make private.
        /// </summary>
        public static int count;

        enum Kind
        {
            First
        }

        /// <summary>
        /// The second test expects this lower-case name to be reported.
        /// </summary>
        void lower()
        {
        }

        [Fact]
        public void SampleHasTwoProblems()
        {
            Assert.Equal(new[] { "ConsoleApplication1.Program: Make field 'Capacity' private.", "ConsoleApplication1.TextHolder: Make field 'Label' private." },
                Host.List("NameRuleCodeAnalysisRules.dll", "ConsoleApplication1.dll"));
        }

        [Fact]
        public void OwnTargetHasTwoProblems()
        {
            Assert.Equal(new[] { "Tests.RuleTests: Start method 'lower' upper-case.", "Tests.RuleTests: Make field 'count' private." },
                Host.List("NameRuleCodeAnalysisRules.dll", "Tests.dll"));
        }
    }
}
