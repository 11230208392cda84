/*
 * Base for the xUnit test classes. Each test gets a new instance, whose constructor puts the
 * stored settings back to their defaults; Dispose then disposes the form that Start opened. A test
 * changes settings first, then calls Start, then runs one handler at a time through Pass or Click.
 * Private fields and handlers are reached by name through reflection, so renaming one breaks the
 * tests when they run, not when they build.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Caelum8;
using Caelum8.Properties;

/// <summary>
/// Starts frmCaelum8 as Program creates it, from the default settings, and drives its timers by
/// hand so that a test reads the queue before it is spoken.
/// </summary>
public abstract class Caelum8Test : IDisposable
{
    protected frmCaelum8 Form;

    /// <summary>
    /// QuoteOfTheDay's settings are reset only once its assembly is loaded in this process, so the
    /// first test to load it starts from whatever was stored.
    /// </summary>
    protected Caelum8Test()
    {
        RestoreDefaults(Settings.Default);
        if (QuoteSettings != null)
            RestoreDefaults(QuoteSettings);
    }

    private static void RestoreDefaults(ApplicationSettingsBase Of)
    {
        // Each default is held as text, so Convert.ChangeType turns it into the property's type
        // before it is assigned, for example "True" into a bool.
        foreach (SettingsProperty Property in Of.Properties)
            Of[Property.Name] = Convert.ChangeType(Property.DefaultValue, Property.PropertyType);
        Of.Save();
    }

    protected void Start()
    {
        Form = new frmCaelum8();
        Form.Show();
        Application.DoEvents();
        // With both timers off, passes and speech happen only when a test calls their tick
        // handlers, so the queue keeps what a pass added.
        Field<Timer>("tiCallPlugins").Enabled = false;
        Field<Timer>("tiOutputStrings").Enabled = false;
    }

    public void Dispose()
    {
        Form.Dispose();
    }

    protected T Field<T>(string Name)
    {
        return FieldOf<T>(Form, Name);
    }

    protected static T FieldOf<T>(object Owner, string Name)
    {
        // Only non-public instance fields are found; an unknown name gives null from GetField and
        // so a NullReferenceException.
        return (T)Owner.GetType().GetField(Name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Owner);
    }

    protected void SetField(string Name, object Value)
    {
        typeof(frmCaelum8).GetField(Name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Form, Value);
    }

    protected object Call(string Method, params object[] Args)
    {
        try
        {
            // Reflection wraps a handler's exception in TargetInvocationException; rethrowing the
            // inner one keeps its type and stack, so Assert.Throws sees, for example,
            // NotImplementedException.
            return typeof(frmCaelum8).GetMethod(Method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, Args);
        }
        catch (TargetInvocationException e)
        {
            ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            return null;
        }
    }

    protected void Click(string Handler)
    {
        Call(Handler, null, EventArgs.Empty);
    }

    protected ArrayList Queue { get { return Field<ArrayList>("OutputStrings"); } }

    protected ListBox Notifications { get { return FieldOf<ListBox>(Field<frmViewNotifications>("ViewNotifications"), "lbNotifications"); } }

    protected ListViewItem[] Items { get { return Field<ListView>("lvPlugins").Items.Cast<ListViewItem>().ToArray(); } }

    protected ListViewItem Item(string Text)
    {
        return Items.Single(i => i.Text == Text);
    }

    protected void CheckOnly(params string[] Checked)
    {
        foreach (ListViewItem Each in Items)
            Each.Checked = Checked.Contains(Each.Text);
    }

    /// <summary>
    /// Ticks the plugin timer once the pass is due, with only the named items checked.
    /// </summary>
    protected void Pass(params string[] Checked)
    {
        CheckOnly(Checked);
        // Moving the next notification time to now makes this tick's pass due whatever the
        // notification period is.
        SetField("NextNotificationTime", DateTime.Now);
        Click("tiCallPlugins_Tick");
    }

    /// <summary>
    /// QuoteOfTheDay's settings, in the plugin as loaded from plugins/; null before it is loaded.
    /// </summary>
    protected static ApplicationSettingsBase QuoteSettings
    {
        get
        {
            Assembly Plugin = AppDomain.CurrentDomain.GetAssemblies().SingleOrDefault(a => a.GetName().Name == "QuoteOfTheDay");
            if (Plugin == null)
                return null;
            // Default is a static property, so it is read with a null target.
            return (ApplicationSettingsBase)Plugin.GetType("QuoteOfTheDay.Properties.Settings").GetProperty("Default").GetValue(null);
        }
    }
}
