/*
 * Carries a left and right wheel power pair as a data contract, built zeroed, with one shared
 * value, or per wheel.
 */
using Microsoft.Dss.Core.Attributes;

namespace IRobotComm
{
    [DataContract]
    [DataMemberConstructor]
    public class SetDriveSpeedType
    {
        [DataMember]
        public double LeftWheelPower { get; set; }

        [DataMember]
        public double RightWheelPower { get; set; }

        public SetDriveSpeedType()
        {
            LeftWheelPower = 0;
            RightWheelPower = 0;
        }

        public SetDriveSpeedType(double drivespeed)
        {
            // Both wheels get the same value, so passing 0.5 sets both to 0.5; no range is
            // enforced.
            LeftWheelPower = RightWheelPower = drivespeed;
        }

        public SetDriveSpeedType(double leftwheel, double rightwheel)
        {
            LeftWheelPower = leftwheel;
            RightWheelPower = rightwheel;
        }
    }
}
