/// <summary>
/// The two ways of steering, held in GameController.controlmode.
/// </summary>
public enum ControlMode
{
    JOYSTICK,
    IMU,
}
