namespace Beltaro.Tools
{
    /// <summary>
    /// The control a FunctionalPoint asks the screens to show a property in (ObjectClass[TextBox] /
    /// ObjectClass = ObjectClass.TextBox): the kinds the entities name.
    /// </summary>
    public enum ObjectClass
    {
        TextBox,
        NumericTextBox,
        DateTimeTextBox,
        DatePicker,
        CheckBox,
        ComboBox,
        LookUpTextBox,
        EditBox,
        KpiBox,
        MultimediaControl
    }
}
