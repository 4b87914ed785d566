// Stand-in for DevComponents.DotNetBar (a commercial Windows Forms control suite that can't be had
// here): thin subclasses of the Windows Forms controls and components with only the members that
// Servicios calls, behaving as their names say.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eCornerType { Square }
    public enum eSymbolSet { Awesome }
    public enum eCheckBoxStyle { CheckBox, RadioButton }

    /// <summary>Estilo de fondo de los controles "X"; solo guarda lo que se le asigna.</summary>
    public class ElementStyle
    {
        public eCornerType CornerType { get; set; }
    }

    public class Office2007Form : Form
    {
        public bool EnableGlass { get; set; }
    }

    public class RibbonForm : Office2007Form { }

    /// <summary>
    /// Elemento de cinta o barra: un componente con texto que se puede pulsar. Se dibuja como el
    /// control que devuelve Vista, que sigue a su texto y visibilidad.
    /// </summary>
    public class BaseItem : Component
    {
        private string text;
        private bool visible = true;
        private Control vista;

        public string Name { get; set; }
        public bool Enabled { get; set; } = true;

        public event EventHandler Click;

        public virtual string Text
        {
            get { return text; }
            set { text = value; if (vista != null) vista.Text = value; }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (vista != null) vista.Visible = value; VisibleChanged?.Invoke(this, EventArgs.Empty); }
        }

        internal event EventHandler VisibleChanged;

        /// <summary>El control que muestra este elemento dentro de su barra.</summary>
        public Control Vista
        {
            get
            {
                if (vista == null)
                {
                    vista = CrearVista();
                    vista.Name = Name;
                    vista.Text = text;
                    vista.Visible = visible;
                }
                return vista;
            }
        }

        protected virtual Control CrearVista()
        {
            return new FlowLayoutPanel { AutoSize = true, WrapContents = false, FlowDirection = FlowDirection.TopDown, Margin = new Padding(0) };
        }

        public void RaiseClick() { if (Enabled) OnClick(EventArgs.Empty); }

        protected virtual void OnClick(EventArgs e) { Click?.Invoke(this, e); }
    }

    /// <summary>Elementos de una barra o contenedor: cada uno que se agrega se muestra en él.</summary>
    public class SubItemsCollection : System.Collections.ObjectModel.Collection<BaseItem>
    {
        private readonly Action<BaseItem> alAgregar;
        public SubItemsCollection(Action<BaseItem> alAgregar) { this.alAgregar = alAgregar; }
        public void AddRange(BaseItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BaseItem item) { base.InsertItem(index, item); alAgregar?.Invoke(item); }
    }

    public class ButtonItem : BaseItem
    {
        protected override Control CrearVista()
        {
            var boton = new Button { AutoSize = true, FlatStyle = FlatStyle.Flat };
            boton.Click += (s, e) => RaiseClick();
            return boton;
        }
    }

    public class LabelItem : BaseItem
    {
        protected override Control CrearVista() { return new Label { AutoSize = true, Padding = new Padding(4) }; }
    }

    public class ItemContainer : BaseItem { }

    public class GalleryContainer : ItemContainer { }

    public class ApplicationButton : ButtonItem { }

    /// <summary>Pestaña de la cinta; su panel se muestra al elegirla.</summary>
    public class RibbonTabItem : ButtonItem
    {
        public RibbonPanel Panel { get; set; }
    }

    public class RibbonPanel : FlowLayoutPanel { }

    /// <summary>Grupo de botones de la cinta, con su título debajo.</summary>
    public class RibbonBar : FlowLayoutPanel
    {
        public SubItemsCollection Items { get; }

        public RibbonBar()
        {
            AutoSize = true;
            WrapContents = false;
            BorderStyle = BorderStyle.FixedSingle;
            Items = new SubItemsCollection(i => Controls.Add(i.Vista));
        }
    }

    /// <summary>La cinta: una fila de pestañas y, debajo, el panel de la pestaña elegida.</summary>
    public class RibbonControl : Control
    {
        private readonly FlowLayoutPanel pestanas = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 28 };
        private RibbonTabItem seleccionada;

        public SubItemsCollection Items { get; }
        public string TitleText { get; set; }

        public RibbonControl()
        {
            Controls.Add(pestanas);
            Items = new SubItemsCollection(i =>
            {
                pestanas.Controls.Add(i.Vista);
                if (i is RibbonTabItem tab)
                    tab.Click += (s, e) => SelectedRibbonTabItem = tab;
            });
        }

        /// <summary>Las pestañas quedan arriba de todo panel que se agregue.</summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != pestanas)
                pestanas.SendToBack();
        }

        public RibbonTabItem SelectedRibbonTabItem
        {
            get { return seleccionada; }
            set
            {
                seleccionada = value;
                foreach (var tab in Items)
                    if (tab is RibbonTabItem t && t.Panel != null)
                    {
                        t.Panel.Visible = t == value;
                        t.Vista.BackColor = t == value ? SystemColors.Highlight : SystemColors.Control;
                    }
            }
        }
    }

    /// <summary>Barra de estado: sus elementos en una fila.</summary>
    public class Bar : FlowLayoutPanel
    {
        public SubItemsCollection Items { get; }

        public Bar()
        {
            WrapContents = false;
            Items = new SubItemsCollection(i => Controls.Add(i.Vista));
        }
    }

    public class StyleManager : Component { }

    public class BalloonTip : Component { }

    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public StringAlignment TextAlignment
        {
            get { return TextAlign == ContentAlignment.MiddleCenter ? StringAlignment.Center : TextAlign == ContentAlignment.MiddleRight ? StringAlignment.Far : StringAlignment.Near; }
            set { TextAlign = value == StringAlignment.Center ? ContentAlignment.MiddleCenter : value == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft; }
        }
    }

    public class ButtonX : Button { }

    /// <summary>Pestaña de un TabControl, unida a su panel (AttachedControl).</summary>
    public class TabItem : ButtonItem
    {
        public Control AttachedControl { get; set; }
    }

    public class TabControlPanel : Panel
    {
        public TabItem TabItem { get; set; }
    }

    /// <summary>Pestañas en una fila y, debajo, el panel de la pestaña elegida.</summary>
    public class TabControl : Control
    {
        private readonly FlowLayoutPanel pestanas = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 28 };
        private TabItem seleccionada;

        public SubItemsCollection Tabs { get; }

        public TabControl()
        {
            Controls.Add(pestanas);
            Tabs = new SubItemsCollection(i =>
            {
                pestanas.Controls.Add(i.Vista);
                i.Click += (s, e) => SelectedTab = (TabItem)i;
                i.VisibleChanged += (s, e) => Ocultada((TabItem)i);
            });
        }

        /// <summary>Las pestañas quedan arriba de todo panel que se agregue.</summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != pestanas)
                pestanas.SendToBack();
        }

        /// <summary>Una pestaña oculta oculta su panel; si era la elegida, pasa a la primera visible.</summary>
        private void Ocultada(TabItem tab)
        {
            if (tab.Visible)
                return;
            tab.AttachedControl.Visible = false;
            if (tab == seleccionada)
                SelectedTab = Tabs.OfType<TabItem>().FirstOrDefault(t => t.Visible);
        }

        public TabItem SelectedTab
        {
            get { return seleccionada; }
            set
            {
                seleccionada = value;
                foreach (TabItem tab in Tabs)
                {
                    tab.AttachedControl.Visible = tab == value;
                    tab.Vista.BackColor = tab == value ? SystemColors.Highlight : SystemColors.Control;
                }
            }
        }
    }

    /// <summary>MessageBox con el mismo contrato: devuelve el DialogResult que elige el usuario.</summary>
    public static class MessageBoxEx
    {
        public static FormStartPosition OwnerStartPosition { get; set; }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

    }
}

namespace DevComponents.DotNetBar.Controls
{
    public enum eDesktopAlertColor { Green, Red }
    public enum eAlertPosition { BottomCenter, BottomRight }

    /// <summary>Casilla que, con el estilo RadioButton, desmarca a sus hermanas del mismo estilo.</summary>
    public class CheckBoxX : CheckBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eCheckBoxStyle CheckBoxStyle { get; set; }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && CheckBoxStyle == eCheckBoxStyle.RadioButton && Parent != null)
                foreach (Control hermana in Parent.Controls)
                    if (hermana != this && hermana is CheckBoxX c && c.CheckBoxStyle == eCheckBoxStyle.RadioButton)
                        c.Checked = false;
            base.OnCheckedChanged(e);
        }
    }

    public class ComboBoxEx : ComboBox { }

    /// <summary>El botón propio de un TextBoxX; se muestra con Visible.</summary>
    public class InputButtonSettings
    {
        private readonly Button boton;
        internal InputButtonSettings(Button boton) { this.boton = boton; }
        public bool Visible { get { return boton.Visible; } set { boton.Visible = value; } }
    }

    /// <summary>TextBox con un botón propio a la derecha que dispara ButtonCustomClick.</summary>
    public class TextBoxX : TextBox
    {
        public InputButtonSettings ButtonCustom { get; }
        public event EventHandler ButtonCustomClick;

        public TextBoxX()
        {
            var boton = new Button { Text = "…", Dock = DockStyle.Right, Width = 20, Visible = false, Cursor = Cursors.Default };
            boton.Click += (s, e) => PerformButtonCustomClick();
            Controls.Add(boton);
            ButtonCustom = new InputButtonSettings(boton);
        }

        public void PerformButtonCustomClick() { ButtonCustomClick?.Invoke(this, EventArgs.Empty); }
    }

    public class Line : Control { }

    public class GroupPanel : Panel { }

    public class DataGridViewX : DataGridView { }

    public class ProgressBarX : ProgressBar
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool TextVisible { get; set; }
    }

    public delegate void AlertClickEventHandler(long alertId);

    /// <summary>Aviso breve en la esquina de la pantalla que se cierra solo; se muestra en el hilo
    /// de la interfaz, que es desde donde lo llaman (el sensor de usuario, mediante Invoke).</summary>
    public static class DesktopAlert
    {
        public static void Show(string text, string symbol, eSymbolSet symbolSet, Color symbolColor, eDesktopAlertColor alertColor, eAlertPosition position, int autoCloseSeconds, long alertId, AlertClickEventHandler alertClicked)
        {
            var aviso = new Form();
            aviso.FormBorderStyle = FormBorderStyle.None;
            aviso.ShowInTaskbar = false;
            aviso.TopMost = true;
            aviso.StartPosition = FormStartPosition.Manual;
            aviso.BackColor = alertColor == eDesktopAlertColor.Red ? Color.Firebrick : Color.SeaGreen;
            aviso.Size = new Size(320, 80);
            var area = Screen.PrimaryScreen.WorkingArea;
            aviso.Location = new Point(position == eAlertPosition.BottomRight ? area.Right - aviso.Width : area.Left + (area.Width - aviso.Width) / 2, area.Bottom - aviso.Height);
            var etiqueta = new Label { Dock = DockStyle.Fill, Text = text, ForeColor = Color.White, TextAlign = ContentAlignment.MiddleCenter };
            etiqueta.Click += (s, e) => alertClicked?.Invoke(alertId);
            aviso.Controls.Add(etiqueta);
            var reloj = new System.Windows.Forms.Timer { Interval = Math.Max(1, autoCloseSeconds) * 1000 };
            reloj.Tick += (s, e) => { reloj.Dispose(); aviso.Close(); };
            reloj.Start();
            aviso.Show();
        }
    }
}

namespace DevComponents.Editors
{
    public class ComboItem
    {
        public string Text { get; set; }
        public object Value { get; set; }
        public override string ToString() { return Text; }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    public class DateTimeInput : DateTimePicker { }
}
