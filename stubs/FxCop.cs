// Stand-in for FxCop, which no registry serves: its SDK and a host for the rules.
using System.Reflection;
using System.Xml.Linq;
using static System.Reflection.BindingFlags;

namespace Microsoft.FxCop.Sdk
{
    public abstract class BaseIntrospectionRule
    {
        private readonly string resolution;

        protected BaseIntrospectionRule(string name, string resourceName, Assembly resourceAssembly)
        {
            resolution = XElement.Load(resourceAssembly.GetManifestResourceStream(resourceName + ".xml")).Element(name).Value;
        }

        public ProblemCollection Problems { get; } = new();

        /// <summary>
        /// GetResolution here gives back the formatted string, whereas FxCop's returns a Resolution
        /// object.
        /// </summary>
        public string GetResolution(params object[] arguments) => string.Format(resolution, arguments);

        public abstract ProblemCollection Check(Member member);
    }

    public class ProblemCollection : List<Problem>;

    public record Problem(string Resolution);
    public record Identifier(string Name);
    public record TypeNode;
    public record EnumNode : TypeNode;

    public class Member(MemberInfo info)
    {
        public Identifier Name => new(info.Name);
        /// <summary>
        /// Both nodes here are empty and carry no data, unlike FxCop's TypeNode and EnumNode, which
        /// describe the declaring type.
        /// </summary>
        public TypeNode DeclaringType => info.DeclaringType.IsEnum ? new EnumNode() : new TypeNode();
    }

    public class Field(FieldInfo info) : Member(info)
    {
        public bool IsPublic => info.IsPublic;
    }

    public class Method(MethodBase info) : Member(info)
    {
        public bool IsSpecialName => info.IsSpecialName;
    }

    public static class Host
    {
        public static void Main(string[] args) => List(args[0], args[1]).ToList().ForEach(Console.WriteLine);

        public static IEnumerable<string> List(string rulesPath, string targetPath)
        {
            var rules = Assembly.LoadFrom(rulesPath).GetExportedTypes().Where(typeof(BaseIntrospectionRule).IsAssignableFrom)
                .Select(Activator.CreateInstance).Cast<BaseIntrospectionRule>().ToList();
            foreach (var info in Assembly.LoadFrom(targetPath).GetTypes().SelectMany(type => type.GetMembers(DeclaredOnly | Public | NonPublic | Instance | Static)))
            {
                var member = info is FieldInfo field ? new Field(field) : info is MethodBase method ? new Method(method) : new Member(info);
                foreach (var problems in rules.Select(rule => rule.Check(member)).OfType<ProblemCollection>())
                {
                    foreach (var problem in problems) yield return $"{info.DeclaringType}: {problem.Resolution}";
                    problems.Clear();
                }
            }
        }
    }
}
