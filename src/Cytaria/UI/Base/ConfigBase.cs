/*
 * Binds named configuration items to an owner object. The constructor finds a config group by name
 * and registers every key under it. AddItem resolves a dotted or slash-separated key to an item,
 * keeps it in a table and can attach a callback. The callback is run through UiEngine.DoAction,
 * and it is subscribed to the item's ValueChanged only when that run reports success. FormatBase
 * parses one config string with a regex that a subclass supplies.
 */
using Cytaria.UI.Internal;
using System.Collections.Generic;
using System.Linq;

namespace Cytaria.UI.Base
{
  public class ConfigBase<T> : ConfigBase
  {
    /// <summary>
    /// Casts the stored parent back to T; the constructor only ever stores a T there.
    /// </summary>
    protected T parent => (T)p;

    public ConfigBase(T parent, string groupName) : base(parent, groupName) { }
  }

  public class ConfigBase
  {
    protected Cytaria.Config.Group groupBase;
    protected object p;
    private readonly Dictionary<string, Cytaria.Config.Item> table = new Dictionary<string, Cytaria.Config.Item>();

    public ConfigBase(object parent, string groupName)
    {
      p = parent;
      if (groupName == null)
        return;
      // If the group is missing, groupBase stays null and no keys are registered here.
      groupBase = Cytaria.Config.Controller.Instance.FindGroup(groupName);
      if (groupBase == null)
        return;
      foreach (string str in Config.Keys.FindAll(k => k.StartsWith(groupName)))
      {
        // Strips the group name and one separator, e.g. group "Player" and key
        // "Player.Exec1.Update" give "Exec1.Update".
        string key = str.Substring(groupName.Length + 1);
        this.AddItem(key, new System.Action<Cytaria.Config.Item>(OnConfigValChanged));
      }
    }

    private static void OnConfigValChanged(Cytaria.Config.Item item) { }

    protected Config.ItemEx this[string index]
    {
      get
      {
        // A new ItemEx is returned even for an unknown key, wrapping null.
        return new Config.ItemEx(this.table.ContainsKey(index) ? this.table[index] : null);
      }
    }

    public Dictionary<string, Cytaria.Config.Item>.KeyCollection Keys
    {
      get
      {
        return this.table.Keys;
      }
    }

    protected void AddItems(Dictionary<string, System.Action<Cytaria.Config.Item>> list)
    {
      foreach (System.Collections.Generic.KeyValuePair<string, System.Action<Cytaria.Config.Item>> keyValuePair in list)
        AddItem(keyValuePair.Key, keyValuePair.Value);
    }

    protected void AddItem(string key, System.Action<Cytaria.Config.Item> action)
    {
      string[] strArray = key.Split('.');
      // A slash takes over as the separator, so "A/B.C" splits into "A" and an item named "B.C".
      if (key.IndexOf('/') >= 0)
        strArray = key.Split('/');
      Cytaria.Config.Group group = groupBase;
      // Every segment but the last names a group: relative to groupBase, or through the controller
      // while no group has been resolved yet.
      for (int index = 0; index < strArray.Length - 1; ++index)
      {
        group = group == null ? Cytaria.Config.Controller.Instance.FindGroup(strArray[index]) : group.FindGroup(strArray[index]);
        if (group == null)
        {
          Logging.Warning("Invalid group: {0}", key);
          return;
        }
      }
      Cytaria.Config.Item item = group.FindItem(strArray.Last());
      if (item == null)
      {
        Logging.Warning("Invalid key:{0}", key);
      }
      else
      {
        // Adding an existing key replaces the stored item.
        this.table[key] = item;
        if (action == null || !OnValueChanged(action, item))
          return;
        item.ValueChanged += (s, e) => OnValueChanged(action, item);
      }
    }

    /// <summary>
    /// Returns false only if the action threw inside the delegate that DoAction ran before
    /// returning.
    /// </summary>
    private bool OnValueChanged(System.Action<Cytaria.Config.Item> action, Cytaria.Config.Item item)
    {
      bool success = true;
      UiEngine.DoAction( () =>
      {
        try
        {
          action.Invoke(item);
        }
        catch (System.Exception ex)
        {
          success = false;
          Logging.Error(ex);
        }
      });
      return success;
    }
  }

  public abstract class FormatBase
  {
    protected abstract string regex { get; }
    protected abstract void SetProperty(System.Text.RegularExpressions.Match match);

    public bool Valid { get; private set; }

    /// <summary>
    /// The subclass's regex and SetProperty run before the subclass constructor body does. Any
    /// exception, such as a missing item or a failed cast, leaves Valid false.
    /// </summary>
    protected FormatBase(string key)
    {
      this.Valid = false;
      try
      {
        string input = (string)Config.FindItemEx(key);
        System.Text.RegularExpressions.Match match = new System.Text.RegularExpressions.Regex(this.regex).Match(input);
        if (!match.Success)
          return;
        this.SetProperty(match);
        this.Valid = true;
      }
      catch
      {
      }
    }
  }
}
