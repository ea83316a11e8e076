/*
 * Flags methods whose names don't begin with an uppercase letter, passing the method name into the
 * rule's resolution text.
 */
using Microsoft.FxCop.Sdk;

namespace NameRuleCodeAnalysisRules
{
    public class QuavaTroNameRuleMethod : BaseIntrospectionRule
    {
        public QuavaTroNameRuleMethod()
          : base("QuavaTroNameRuleMethod", "NameRuleCodeAnalysisRules.Rules", typeof(QuavaTroNameRuleMethod).Assembly)
        {
        }

        public override ProblemCollection Check(Member member)
        {
            Method method = member as Method;
            if (method == null) return null;

            // Special names such as get_Name or .ctor are exempt even though they start lowercase
            // or with a dot.
            if (!(method.IsSpecialName || char.IsUpper(method.Name.Name[0])))
            {
                Problems.Add(new Problem(GetResolution(member.Name.Name)));
            }

            return Problems;
        }
    }
}
