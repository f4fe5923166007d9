/*
 * Maps each beam type to one settings object read from XML and hands it out by beam type.
 * Deserialize builds a BeamSettings from every child element named BeamSettings and files it under
 * the beam type that object reports after its own parse, so keys come from the data and not from
 * element order. The indexer looks up that dictionary, and Clone gives the copy its own dictionary
 * of cloned settings.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Xml;

namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// Manages beam settings objects.
    /// </summary>
    /// <remarks>Provides each beam type with their corresponding settings object.</remarks>
    [Serializable]
    public class BeamSettingsCollection : IBeamSettingsCollection, IDeserialize, ICloneable
    {
        #region IBeamSettingsCollection Members

        /// <summary>
        /// Gets a beam settings.
        /// </summary>
        /// <param name="beamType">The type of beam whose settings is retrieved.</param>
        /// <returns><see cref="IBeamSettings"/></returns>
        public IBeamSettings this[Common.Metadata.BeamType beamType]
        {
            // A beam type with no entry yields null rather than an exception, so callers must
            // check the result.
            get
            {
                BeamSettings beamSettings;
                if (beamSettingsListCollection.TryGetValue(beamType, out beamSettings) == false)
                {
                    beamSettings = null;
                }

                return beamSettings;
            }
        }

        #endregion

        #region IDeserialize Members

        public void Deserialize(XmlNode node)
        {
            // Children with any other name are skipped, and calling Deserialize again adds to the
            // entries already held.
            foreach (XmlNode childNode in node.ChildNodes)
            {
                if (childNode.Name == "BeamSettings")
                {
                    var thisBeamSettings = new BeamSettings();
                    thisBeamSettings.Deserialize(childNode);
                    // Dictionary.Add throws when the beam type is already a key, so a second
                    // BeamSettings element for the same type stops loading with a
                    // ConfigurationErrorsException naming that type, while the first one stays
                    // stored.
                    try
                    {
                        beamSettingsListCollection.Add(thisBeamSettings.BeamType, thisBeamSettings);
                    }
                    catch (Exception e)
                    {
                        throw new ConfigurationErrorsException(string.Format("BeamSettings for beam type '{0}' double defined", thisBeamSettings.BeamType.ToString()), e);
                    }
                }
            }
        }

        #endregion

        #region ICloneable Members

        public object Clone()
        {
            var newObj = (BeamSettingsCollection)this.MemberwiseClone();

            // MemberwiseClone alone would leave both objects sharing one dictionary; a fresh one
            // filled with cloned values keeps edits on the copy away from the original.
            var newBeamSettingsListCollection = new Dictionary<Common.Metadata.BeamType, BeamSettings>(beamSettingsListCollection.Count);
            foreach (var thisKeyValuePair in beamSettingsListCollection)
            {
                var newBeamSettings = (BeamSettings)thisKeyValuePair.Value.Clone();
                newBeamSettingsListCollection.Add(thisKeyValuePair.Key, newBeamSettings);
            }
            newObj.beamSettingsListCollection = newBeamSettingsListCollection;

            return newObj;
        }

        #endregion

        #region Private Fields

        private Dictionary<Common.Metadata.BeamType, BeamSettings> beamSettingsListCollection = new Dictionary<Common.Metadata.BeamType, BeamSettings>();

        #endregion
    }
}
