/*
 * Flags each public field of a non-enum type, passing the field name into the rule's resolution
 * text.
 */
using Microsoft.FxCop.Sdk;

namespace NameRuleCodeAnalysisRules
{
    public class QuavaTroNameRuleField : BaseIntrospectionRule
    {
        public QuavaTroNameRuleField()
          : base("QuavaTroNameRuleField", "NameRuleCodeAnalysisRules.Rules", typeof(QuavaTroNameRuleField).Assembly)
        {
        }

        public override ProblemCollection Check(Member member)
        {
            // Enum values are public fields, so members of enums are skipped before the field
            // check.
            if (member.DeclaringType is EnumNode) return null;

            Field item = member as Field;
            if (item == null) return null;

            if (item.IsPublic)
            {
                Problems.Add(new Problem(GetResolution(member.Name.Name)));
            }

            return Problems;
        }
    }
}
