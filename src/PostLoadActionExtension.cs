using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Contains encapsulated extensions to <see cref="PostLoadAction"/> 
    /// </summary>
    public static class PostLoadActionExtension
    {
        /// <summary>
        /// Maps each action's name and description, each as written and in lower case, to the flag.
        /// Lookups lower-case the input, so only the lower-case keys are ever matched.
        /// </summary>
        private static readonly Dictionary<string, PostLoadAction> valueTable;

        static PostLoadActionExtension()
        {
            valueTable = new Dictionary<string, PostLoadAction>();
            foreach (var oneFlag in GetAllOptionalPostLoadActions())
            {
                string description = oneFlag.GetDescription();

                // Checks prevent duplicate-key exceptions when a name equals its description, or
                // two flags share text; the first flag added for a key wins.
                if (!valueTable.ContainsKey(oneFlag.ToString()))
                {
                    valueTable.Add(oneFlag.ToString(), oneFlag);
                }
                if (!valueTable.ContainsKey(oneFlag.ToString().ToLower()))
                {
                    valueTable.Add(oneFlag.ToString().ToLower(), oneFlag);
                }

                if (!valueTable.ContainsKey(description))
                {
                    valueTable.Add(description, oneFlag);
                }
                if (!valueTable.ContainsKey(description.ToLower()))
                {
                    valueTable.Add(description.ToLower(), oneFlag);
                }
            }
        }

        /// <summary>
        /// Returns all selectable post load actions
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<PostLoadAction> GetAllOptionalPostLoadActions()
        {
            // Includes None and any combined values declared in the enum, so these also get table
            // entries and are returned as candidates.
            return Enum.GetValues(typeof(PostLoadAction)).Cast<PostLoadAction>(); 
        }

        /// <summary>
        /// Returns the description that can be found in the <see cref="DescriptionAttribute"/> attached to the given value.
        /// Otherwise a string value representing the <see cref="PostLoadAction"/>.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetDescription(this PostLoadAction value)
        {
            // Throws if the value is not a single declared enum member, because GetField then
            // returns null.
            var attributes = (DescriptionAttribute[])typeof(PostLoadAction).GetField(value.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);
            if (attributes.Length > 0)
                return attributes[0].Description;
            return value.ToString();
        }

        private static PostLoadAction ConvertFromString(string value)
        {
            // Trims and lower-cases the input, so matching is case-insensitive, e.g. "
            // Recall_BeamShift " finds the same key as "recall_beamshift".
            value = value.Trim().ToLower();
            if (!valueTable.ContainsKey(value))
                throw new ArgumentOutOfRangeException("There is no Selectable Optional Post Load Actions under the name: " + value);
            return valueTable[value];
        }

        /// <summary>
        /// Converts a flags string representation to <see cref="PostLoadAction"/>.
        /// For example: ausf_exMin|recall_GunAlignment|recall_beamShift.
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        public static PostLoadAction ConvertFromStringFlags(string values)
        {
            // A null input throws here. An empty input or a trailing "|" leaves an empty item,
            // which is accepted only if some action's name or description is empty; otherwise an
            // ArgumentOutOfRangeException is thrown.
            var items = values.Split(new[] { '|' });

            for (int q = 0; q < items.Length; q++)
            {
                items[q] = items[q].Trim();
            }

            var result = PostLoadAction.None;
            foreach (var item in items)
            {
                result |= ConvertFromString(item);
            }

            return result;
        }

        /// <summary>
        /// Filters the desiredSetting parameter according to the availableActions parameter.
        /// Only those post load actions defined in both parameters will be returned.
        /// </summary>
        /// <param name="desiredSetting"></param>
        /// <param name="availableActions"></param>
        /// <returns></returns>
        public static PostLoadAction CorrectActionFlags(PostLoadAction desiredSetting, PostLoadAction availableActions)
        {
            var result = PostLoadAction.None;

            foreach (var element in GetAllOptionalPostLoadActions())
            {
                // Keeps only flags set in both arguments, e.g. desired A|B with available B|C
                // gives B.
                if (desiredSetting.HasFlag(element) && availableActions.HasFlag(element))
                    result |= element;
            }

            return result;
        }
    }
}
