/*
 * Fills a tree of custom-line templates with values taken from a data object and turns it into a
 * mobile list item plus a search string. MapToPlain first runs Process over the whole tree.
 * Process resolves each node's variables (constants, bracketed property paths, or C# scripts
 * compiled and cached per script text) and writes the results back into the template nodes,
 * passing child error messages up to their parents. GenerateCustomLineValue then walks the same
 * nodes again to build the output lines and pipe-joined search text, optionally pruning empty
 * children. Because results are stored on the templates themselves, evaluation has to finish
 * before generation starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using ZalmeMex.Logic.Caches;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.Mobile;

namespace ZalmeMex.Logic.DtoMappings.Common
{
    public class CustomLineFunctionHelper : IHelper
    {
        /// <summary>
        /// Holds compiled scripts, keyed by the script source text, so each distinct script is
        /// compiled once and reused until it expires.
        /// </summary>
        private readonly IWmsCache _wmsCache;

        public CustomLineFunctionHelper(IWmsCache wmsCache)
        {
            _wmsCache = wmsCache;
        }

        public async Task<ListItemMobileDto> MapToPlain(CustomLineFunctionDto item, object dto, long idElement, int priority = 0)
        {
            // Must complete before generation, since GenerateCustomLineValue only reads the Value,
            // widths, colours and resolved SearchFields that Process stores on item.
            await Process(item, dto);
            var (customLineDto, search) = await GenerateCustomLineValue(item, dto);
            return new ListItemMobileDto
            {
                SearchValues = search,
                CustomLine = customLineDto,
                IdElement = idElement,
                Priority = priority
            };
        }

        /// <summary>
        /// Recurses depth-first, returning the node's line and its search text: its own resolved
        /// fields followed by each child's non-empty search. Fields ["A","B"] with one child whose
        /// search is "C" give "A|B|C"; with no own fields the parent starts from "", so the result
        /// is "|C".
        /// </summary>
        private async Task<(CustomLineDto, string)> GenerateCustomLineValue(CustomLineFunctionDto item, object dto)
        {
            var search = "";
            if (item.SearchFields != null)
            {
                search = string.Join("|", item.SearchFields);
            }

            var result = item.MapToCustomLineDto();
            if (item.FunctionLines != null && item.FunctionLines.Count > 0)
            {
                result.Lines = new List<CustomLineDto>();
                foreach (var functionLine in item.FunctionLines)
                {
                    var (line, innerSearch) = await GenerateCustomLineValue(functionLine, dto);
                    if (!string.IsNullOrEmpty(innerSearch))
                    {
                        search = string.Join("|", search, innerSearch);
                    }
                    result.Lines.Add(line);
                }
            }

            // Pruning runs before widening, so a parent left with a single surviving child has
            // that child's width cleared.
            if (item.RemoveEmptyChildren)
            {
                if (result.Lines != null)
                {
                    result.Lines = result.Lines.Where(x => !IsEmpty(x)).ToList();
                }
                MakeChildrenWider(result);
            }
            return (result, search);
        }

        /// <summary>
        /// Clears PercentWidth on every node that is the only child of its parent, at any depth,
        /// leaving the width unset for the renderer.
        /// </summary>
        private void MakeChildrenWider(CustomLineDto result)
        {
            if (result.Lines != null && result.Lines.Count > 0)
            {
                if (result.Lines.Count == 1)
                {
                    result.Lines[0].PercentWidth = null;
                }
                foreach (var line in result.Lines)
                {
                    MakeChildrenWider(line);
                }
            }
        }

        /// <summary>
        /// A node counts as empty when its Value is empty and all its children are empty. All on an
        /// empty list is true, so a node with an empty Value and an empty Lines list is empty too.
        /// </summary>
        private bool IsEmpty(CustomLineDto customLineDto)
        {
            if (string.IsNullOrEmpty(customLineDto.Value) && 
                (customLineDto.Lines == null || customLineDto.Lines.All(IsEmpty)))
            {
                return true;
            }
            return false;
        }

        private async Task Process(CustomLineFunctionDto item, object dto)
        {
            if (item.FunctionLines != null)
            {
                // Children are evaluated concurrently because they only write to their own nodes.
                // Their messages are gathered after WhenAll, in list order, and appended to this
                // node's message.
                var tasks = new List<Task>();
                foreach (var customLineFunctionDto in item.FunctionLines)
                {
                    tasks.Add(Process(customLineFunctionDto, dto));
                }
                await Task.WhenAll(tasks);
                foreach (var customLineFunctionDto in item.FunctionLines)
                {
                    if (!string.IsNullOrEmpty(customLineFunctionDto.ErrorMessage))
                    {
                        item.ErrorMessage += customLineFunctionDto.ErrorMessage;
                    }
                }
            }

            if (item.ValueVariable != null)
            {
                item.Value = await Evaluate<string>(item, item.ValueVariable, nameof(item.ValueVariable), dto);
            }

            if (item.PercentWidthVariable != null)
            {
                item.PercentWidth = await Evaluate<int?>(item, item.PercentWidthVariable, nameof(item.PercentWidthVariable), dto);
            }

            if (item.BackColorVariable != null)
            {
                item.BackColor = await Evaluate<string>(item, item.BackColorVariable, nameof(item.BackColorVariable), dto);
            }

            if (item.FrontColorVariable != null)
            {
                item.FrontColor = await Evaluate<string>(item, item.FrontColorVariable, nameof(item.FrontColorVariable), dto);
            }

            if (item.FontSizeVariable != null)
            {
                item.FontSize = await Evaluate<double?>(item, item.FontSizeVariable, nameof(item.FontSizeVariable), dto);
            }

            if (item.SearchFields != null)
            {
                if (item.SearchFields.Count > 0)
                {
                    // Each field is wrapped in brackets so the whole field is read as one property
                    // path and replaced by its value. The first failure stops the loop and
                    // replaces any message already on the node.
                    for (var i = 0; i < item.SearchFields.Count; i++)
                    {
                        try
                        {
                            var searchText = "[" + item.SearchFields[i] + "]";
                            item.SearchFields[i] = EvaluateRegex<string>(searchText, dto);
                        }
                        catch (Exception e)
                        {
                            item.ErrorMessage = "Error processing search field: " + item.SearchFields[i] + ". " + e.Message;
                            break;
                        }
                    }
                }
            }

            // Once a node has an error its children are dropped, so generation emits no sub-lines
            // for it.
            if (!string.IsNullOrEmpty(item.ErrorMessage))
            {
                item.FunctionLines?.Clear();
            }
        }

        /// <summary>
        /// Turns any exception into an ErrorMessage on the node and returns default(T), so one bad
        /// variable never aborts the whole tree. A later failure on the same node overwrites the
        /// earlier message.
        /// </summary>
        private async Task<T> Evaluate<T>(CustomLineFunctionDto item, VariableDto variableDto, string itemValueVariableName, object dto)
        {
            try
            {
                switch (variableDto.VariableType)
                {
                    case VariableType.Constant:
                        return EvaluateConstant<T>(variableDto.Variable);
                    case VariableType.CsScript:
                        return await EvaluateCSharpScript<T>(variableDto.Variable, dto);
                    case VariableType.Regex:
                        return EvaluateRegex<T>(variableDto.Variable, dto);
                    default:
                        return default(T);
                }
            }
            catch (Exception e)
            {
                item.ErrorMessage = "Error processing: " + itemValueVariableName + ". " + e.Message;
            }
            return default(T);
        }

        private async Task<T> EvaluateCSharpScript<T>(string variable, object dto)
        {
            // The factory runs only on a cache miss. The two four-hour arguments set how long the
            // compiled script is kept.
            var script = await _wmsCache.GetOrCreateAsync(variable, () =>
            {
                // Predict namespaces from usings and use only those
                var directives = CSharpSyntaxTree.ParseText(variable)
                    .GetRoot().DescendantNodes().Where(node => node is UsingDirectiveSyntax);

                var assemblies = new List<System.Reflection.Assembly>();
                foreach (var directive in directives)
                {
                    // A directive such as "using System.Linq;" becomes ["System","Linq"], and each
                    // prefix ("System", then "System.Linq") is looked up as a loaded assembly
                    // name.
                    var namespaceNames = directive.ToString().Replace("using ", "").Replace(";", "").Split('.');
                    var currentNamespace = string.Empty;
                    foreach (var nameSpaceName in namespaceNames)
                    {
                        if (string.IsNullOrEmpty(currentNamespace))
                        {
                            currentNamespace = nameSpaceName;
                        }
                        else
                        {
                            currentNamespace = currentNamespace + "." + nameSpaceName;
                        }
                        var assembly = GetAssemblyByName(currentNamespace);
                        if (assembly != null && !assemblies.Contains(assembly))
                        {
                            assemblies.Add(assembly);
                        }
                    }
                }

                // References are limited to the loaded assemblies whose names match the script's
                // using directives.
                var scriptOptions = ScriptOptions.Default.WithReferences(assemblies);
                // The data object's runtime type is the globals type, so the script can refer to
                // the data object's members directly by name.
                return Task.FromResult(CSharpScript.Create<T>(variable, scriptOptions, dto.GetType()));

            }, TimeSpan.FromHours(4), TimeSpan.FromHours(4));
            // The script runs with the data object as its globals, and its return value is the
            // result.
            var result = await script.RunAsync(dto);
            return result.ReturnValue;
        }

        private System.Reflection.Assembly GetAssemblyByName(string name)
        {
            // Compares simple assembly names among assemblies already loaded in the domain and
            // returns null when none matches.
            return AppDomain.CurrentDomain.GetAssemblies().SingleOrDefault(assembly => assembly.GetName().Name == name);
        }


        private T EvaluateRegex<T>(string value, object dto)
        {
            if (!string.IsNullOrEmpty(value))
            {
                // Matches placeholders made of letters and dots in brackets. With "Qty:
                // [Item.Count]" and Item.Count equal to 5, the text becomes "Qty: 5". A
                // placeholder whose path does not resolve stays in the text.
                var regex = new Regex(@"\[([A-Za-z\.]*)]");
                var matches = regex.Matches(value);

                foreach (Match match in matches)
                {
                    var propertyValue = FollowPropertyPath(dto, match.Groups[1].ToString());
                    if (propertyValue != null)
                    {
                        value = value.Replace(match.Groups[0].ToString(), propertyValue);
                    }
                }
            }
            // An empty result gives default(T) instead of passing an empty string to the type
            // conversion.
            if (string.IsNullOrEmpty(value))
            {
                return default(T);
            }
            return EvaluateConstant<T>(value);
        }

        private string FollowPropertyPath(object value, string path)
        {
            // Returns null when a segment names no property, which leaves the placeholder
            // untouched. Returns an empty string when a value along the way is null.
            var type = value.GetType();
            var paths = path.Split('.');
            foreach (var t in paths)
            {
                var propertyInfo = type.GetProperty(t);
                if (propertyInfo == null)
                {
                    return null;
                }
                if (value == null)
                {
                    return string.Empty;
                }
                value = propertyInfo.GetValue(value);
                // The next segment is resolved against the property's declared type, not the
                // runtime type of its value.
                type = propertyInfo.PropertyType;
            }
            return value?.ToString() ?? string.Empty;
        }

        public T EvaluateConstant<T>(string value)
        {
            // Convert.ChangeType cannot target Nullable<T>, so the value is converted to the
            // underlying type instead; for int?, "12" becomes 12.
            var underlyingType = Nullable.GetUnderlyingType(typeof(T));
            if (underlyingType != null)
            {
                return (T) Convert.ChangeType(value, underlyingType);
            }
            return (T) Convert.ChangeType(value, typeof(T));
        }
    }
}
