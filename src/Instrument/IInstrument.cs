namespace Rendario.Applications.SAL.Instrument
{
    using Rendario.Applications.SAL.OM;
    using Rendario.Applications.SAL.SharedDataTypes;

    /// <summary>
    /// Instrument interface on the SAL.
    /// </summary>
    public interface IInstrument
    {
        /// <summary>Puts the instrument into standby since there is no Beam.</summary>
        void Sleep();

        /// <summary>Wake up the instrument since there is Beam.</summary>
        void Wake();

        /// <summary>SleepAction method</summary>
        ISleep SleepAction { get; }

        /// <summary>WakeAction method</summary>
        IWake WakeAction { get; }

        /// <summary>Geting the instrument ready for Processing</summary>
        IReadyForProcessing ReadyForProcessing { get; }

        /// <summary>Gets the instrument ready for high performance</summary>
        IReadyForHighPerformance ReadyForHighPerformance { get; }

        /// <summary>Method gets the ControlItemFloat interface object</summary>
        /// <param name="keyName">String containing keyname</param>
        /// <returns>IControlItemFloat interface object for the requested key</returns>
        [GetXYZInterfaceMethod]
        IControlItemFloat GetControlItemFloat(string keyName);

        /// <summary>Method gets the ControlItemFloatPair interface object</summary>
        /// <param name="keyname">String containing keyname</param>
        /// <returns>IControlItemFloatPair interface object for the requested key</returns>
        [GetXYZInterfaceMethod]
        IControlItemFloatPair GetControlItemFloatPair(string keyname);

        /// <summary>Method gets the ControlItemFloatPair interface object</summary>
        /// <param name="keyname">String containing keyname</param>
        /// <returns>IControlItemFloatPair interface object for the requested key</returns>
        [GetXYZInterfaceMethod]
        IControlItemFloatPair GetControlItemFloatPairMemoryTableAutoSave(string keyname);

        /// <summary>Method gets the ControlItemStringState interface object</summary>
        /// <param name="keyname">String containing keyname</param>
        /// <returns>IControlItemStringState interface object for the requested key</returns>
        [GetXYZInterfaceMethod]
        IControlStringState GetControlItemStringState(string keyname);

        /// <summary>Gets the control item Boolean object</summary>
        [GetXYZInterfaceMethod]
        IControlItemBoolean GetControlItemBoolean(string keyname);

        /// <summary>Gets the control item Integer object</summary>
        [GetXYZInterfaceMethod]
        IControlItemInteger GetControlItemInteger(string keyname);

        /// <summary>Gets Parameter Float interface</summary>
        /// <param name="keyname">Keyname to get interface for</param>
        /// <returns>Returns IParameterFloat</returns>
        [GetXYZInterfaceMethod]
        IParameterFloat GetParameterFloat(string keyname);

        /// <summary>Gets Parameter FloatPair interface</summary>
        /// <param name="keyname">Keyname to get interface for</param>
        /// <returns>Returns IParameterFloatPair</returns>
        [GetXYZInterfaceMethod]
        IParameterFloatPair GetParameterFloatPair(string keyname);

        /// <summary>Gets Parameter Boolean interface</summary>
        /// <param name="keyname">Keyname to get interface for</param>
        /// <returns>Returns IParameterBoolean</returns>
        [GetXYZInterfaceMethod]
        IParameterBoolean GetParameterBoolean(string keyname);

        /// <summary>Gets Parameter Integer interface</summary>
        /// <param name="keyname">Keyname to get interface for</param>
        /// <returns>Returns IParameterInteger</returns>
        [GetXYZInterfaceMethod]
        IParameterInteger GetParameterInteger(string keyname);

        /// <summary>Gets Parameter String interface</summary>
        /// <param name="keyname">Keyname to get interface for</param>
        /// <returns>Returns IParameterString</returns>
        [GetXYZInterfaceMethod]
        IParameterString GetParameterString(string keyname);

        /// <summary>Method gets the action interface object</summary>
        /// <param name="keyname">String containing keyname</param>
        /// <returns>ISalAction interface object for the requested key</returns>
        [GetXYZInterfaceMethod]
        ISalAction GetAction(string keyname);

        /// <summary>Method gets the IControllable interface object if the keyname controllable.</summary>
        /// <param name="keyname">String containing keyname</param>
        /// <returns>IControllable interface object for the requested key</returns>
        [GetXYZInterfaceMethod]
        IControllable GetControlItem(string keyname);

        /// <summary>Method gets the Parameter interface object</summary>
        /// <param name="keyname">String containing keyname</param>
        /// <returns>IParameter interface object for the requested key</returns>
        [GetXYZInterfaceMethod]
        IInstrumentParameterPersistence GetMicroscopePersistency(string keyname);

        /// <summary>
        /// Method gets the persisted data of the table interface object
        /// Used for writing one parameter to the autosave executable.
        /// </summary>
        /// <param name="keyname">String containing table keyname</param>
        /// <returns>IPersistItem interface object for the requested key</returns>
        [GetXYZInterfaceMethod]
        IPersistItem GetPersistItem(string keyname);

        /// <summary>Method gets the parameter table interface object</summary>
        /// <param name="keyname">String containinig keyname</param>
        /// <returns>IParameterTable2D2DItem interface object for the requested key</returns>
        [GetXYZInterfaceMethod]
        IParameterTable2D2DItem GetParameterTable2D2DItem(string keyname);

        /// <summary>Method gets the 1D2D parameter table interface object</summary>
        /// <param name="keyname">String containinig keyname</param>
        /// <returns>ITable interface object for the requested key</returns>
        [GetXYZInterfaceMethod]
        ITable GetParameterTable1D2DItem(string keyname);

        /// <summary>Method gets the 1D1D parameter table interface object</summary>
        /// <param name="keyname">String containinig keyname</param>
        /// <returns>IParameterTable1D1DItem interface object for the requested key</returns>
        [GetXYZInterfaceMethod]
        IParameterTable1D1DItem GetParameterTable1D1DItem(string keyname);

        /// <summary>
        /// Method that returns the value of the matching item field in the UserData collection
        /// </summary>
        object GetUserData (string itemName);

        /// <summary>
        /// Method that sets the value of the matching item field in the UserData collection
        /// </summary>
        void SetUserData(string itemName, object value);

        /// <summary>
        /// Method that returns the value of the matching item field in the SystemUserData collection
        /// </summary>
        object GetSystemUserData(string itemName);

        /// <summary>
        /// Method that sets the value of the matching item field in the SystemUserData collection
        /// </summary>
        void SetSystemUserData(string itemName, object value);
    }
}
