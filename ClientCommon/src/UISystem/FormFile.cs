/*
 * Reads a form file: plain XML, one element per control. The element name is the control's type
 * under UISystem (WinForm, Button, TextBlock, Image, StackPanel, Joysticks.Joysticks,
 * Container.Grid.Grid, Progress.ProgressBar ...); its attributes set the control's properties of
 * those names (Name, Left, Top, Width, Height, Text, Visibility, Disable, Margin="l,t,r,b" ...);
 * child control elements become its children in order. An <Event Name="WinButtonClick" Id="guid"/>
 * child binds the control's event of that name to the EventCallBack class of that GUID;
 * <Event Name= Method="Namespace.Class.Method"/> adds that method of the class's static Instance (a
 * [UIEditor_BindingMethod]) as a handler. A <Bind Property= Source="Namespace.Class" Path=/>
 * child keeps the control's property at the Path property of the class's static Instance (a
 * UIBindAutoUpdate: its [UIEditor_BindingProperty] setters raise PropertyChanged). A <Form
 * Name="X" Instance="Y"/> child puts the form of that name and instance (GetUIForm; Instance may
 * be left out) under the control. An <Animation Name= Control= Duration= FromWidth= ToWidth=/>
 * child declares a UI animation.
 *
 * <WinForm Name="UI_LoadingRoot" Width="1280" Height="720" Visibility="Hidden">
 *   <Button Name="BtnStart" Left="540" Top="600" Width="200" Height="60" Text="Start">
 *     <Event Name="WinButtonClick" Id="8b60ebf3-64be-4ed6-acf2-9c69cc09378c"/>
 *   </Button>
 * </WinForm>
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml.Linq;

namespace UISystem
{
    public static class FormFile
    {
        public static WinBase Load(string fileName)
        {
            return LoadControl(XDocument.Load(fileName).Root);
        }

        static WinBase LoadControl(XElement elem)
        {
            var type = typeof(WinBase).Assembly.GetType("UISystem." + elem.Name.LocalName);
            if (type == null || !typeof(WinBase).IsAssignableFrom(type))
                throw new InvalidDataException("Unknown control type " + elem.Name.LocalName);
            var win = (WinBase)Activator.CreateInstance(type);
            foreach (var attr in elem.Attributes())
                SetProperty(win, attr.Name.LocalName, attr.Value);
            foreach (var child in elem.Elements())
            {
                if (child.Name.LocalName == "Event")
                {
                    var method = (string)child.Attribute("Method");
                    if (method != null)
                        BindMethod(win, (string)child.Attribute("Name"), method);
                    else
                        win.BindEvent((string)child.Attribute("Name"), Guid.Parse((string)child.Attribute("Id")));
                }
                else if (child.Name.LocalName == "Bind")
                {
                    Bind(win, (string)child.Attribute("Property"), (string)child.Attribute("Source"), (string)child.Attribute("Path"));
                }
                else if (child.Name.LocalName == "Form")
                {
                    var form = CCore.Support.ReflectionManager.Instance.GetUIForm((string)child.Attribute("Name"), (string)child.Attribute("Instance") ?? "") as WinBase;
                    if (form != null)
                        form.Parent = win;
                }
                else if (child.Name.LocalName == "Animation")
                {
                    CCore.Game.GameUIRoot.Animations[(string)child.Attribute("Name")] = new CCore.Game.GameUIRoot.UIAnimationInfo()
                    {
                        ControlName = (string)child.Attribute("Control"),
                        Duration = (long)child.Attribute("Duration"),
                        FromWidth = (int)child.Attribute("FromWidth"),
                        ToWidth = (int)child.Attribute("ToWidth"),
                    };
                }
                else
                {
                    LoadControl(child).Parent = win;
                }
            }
            return win;
        }

        /// <summary>
        /// Adds "Namespace.Class.Method" of the class's static Instance as a handler of the event.
        /// </summary>
        static void BindMethod(WinBase win, string eventName, string path)
        {
            int dot = path.LastIndexOf('.');
            var target = Instance(path.Substring(0, dot));
            var info = win.GetType().GetEvent(eventName);
            info.AddEventHandler(win, Delegate.CreateDelegate(info.EventHandlerType, target, path.Substring(dot + 1)));
        }

        static object Instance(string typeName)
        {
            var type = CSUtility.Program.GetTypeFromTypeFullName(typeName);
            return type.GetProperty("Instance", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.FlattenHierarchy).GetValue(null);
        }

        /// <summary>
        /// Sets the control's property from the source's path property now and at each change of it.
        /// </summary>
        static void Bind(WinBase win, string property, string source, string path)
        {
            var target = (System.ComponentModel.INotifyPropertyChanged)Instance(source);
            var from = target.GetType().GetProperty(path);
            var to = win.GetType().GetProperty(property);
            System.ComponentModel.PropertyChangedEventHandler update = (sender, e) =>
            {
                if (e.PropertyName == path)
                    to.SetValue(win, Convert.ChangeType(from.GetValue(target), to.PropertyType, CultureInfo.InvariantCulture));
            };
            target.PropertyChanged += update;
            update(target, new System.ComponentModel.PropertyChangedEventArgs(path));
        }

        static void SetProperty(WinBase win, string name, string text)
        {
            var prop = win.GetType().GetProperty(name);
            if (prop == null || !prop.CanWrite)
                throw new InvalidDataException(win.GetType().Name + " has no property " + name);
            var type = prop.PropertyType;
            object value;
            if (type.IsEnum)
                value = Enum.Parse(type, text);
            else if (type == typeof(Guid))
                value = Guid.Parse(text);
            else if (type == typeof(Thickness))
            {
                var v = Array.ConvertAll(text.Split(','), s => float.Parse(s, CultureInfo.InvariantCulture));
                value = new Thickness(v[0], v[1], v[2], v[3]);
            }
            else
                value = Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            prop.SetValue(win, value);
        }
    }
}
