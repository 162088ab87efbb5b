/*
 * Wraps a ButtonFlags byte as a data contract, with boolean views over the Play and Advance bits
 * that read and write the shared _buttons field.
 */
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;

namespace IRobotComm
{
    [DataMemberConstructor]
    [DataContract]
    public class ButtonsType
    {
        public ButtonFlags _buttons;

        private bool Play
        {
            get { return ButtonFlags.Play == (_buttons & ButtonFlags.Play); }
            // Clearing keeps only the Advance bit: with 0x05 (Play and Advance), setting false
            // gives 0x05 & 0x04 = 0x04.
            set { _buttons = value ? (_buttons | ButtonFlags.Play) : (_buttons & ButtonFlags.Advance); }
        }

        private bool Advance
        {
            get { return ButtonFlags.Advance == (_buttons & ButtonFlags.Advance); }
            set { _buttons = value ? (_buttons | ButtonFlags.Advance) : (_buttons & ButtonFlags.Play); }
        }

        public ButtonsType()
        {
            _buttons = ButtonFlags.None;
        }

        public ButtonsType(ButtonFlags buttons)
        {
            _buttons = buttons;
        }
    }
}
