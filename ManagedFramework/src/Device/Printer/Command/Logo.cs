/*
 * Carries the settings of a logo print command as plain strings: scale ratios, position, image
 * file, marker and an enabled flag. Each is held unparsed behind a plain get/set property. Name
 * always reports CommandName.Logo and has no setter, so code that handles ICommand objects can
 * tell this kind apart.
 */
namespace ManagedFramework.Device.Printer.Command
{
  using ManagedFramework.Utility;

  public class Logo : ICommand
  {
    private CommandName name = CommandName.Logo;
    private string ratioX;
    private string ratioY;
    private string positionX;
    private string positionY;
    private string file;
    /// <summary>
    /// Kept as text like the other settings; nothing in this class parses or checks it.
    /// </summary>
    private string enabled;
    private string marker;

    public CommandName Name
    {
      get { return this.name; }
    }

    public string RatioX
    {
      get
      {
        return ratioX;
      }
      set
      {
        ratioX = value;
      }
    }

    public string RatioY
    {
      get
      {
        return ratioY;
      }
      set
      {
        ratioY = value;
      }
    }

    public string PositionX
    {
      get
      {
        return positionX;
      }
      set
      {
        positionX = value;
      }
    }

    public string PositionY
    {
      get
      {
        return positionY;
      }
      set
      {
        positionY = value;
      }
    }

    public string File
    {
      get
      {
        return file;
      }
      set
      {
        file = value;
      }
    }

    public string Marker
    {
      get
      {
        return marker;
      }
      set
      {
        marker = value;
      }
    }

    public string Enabled
    {
      get
      {
        return enabled;
      }
      set
      {
        enabled = value;
      }
    }
  }
}
