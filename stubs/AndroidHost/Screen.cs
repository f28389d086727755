// What the phone shows, as text: the current page's title, then its labels, fields, buttons, switches, pickers, charts and list
// rows, numbered, each with what a finger or the keyboard can do to it. Read from the Forms element tree on the main thread.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using FormsPlatform = Xamarin.Forms.Platform.Android.Platform;

namespace AndroidHost
{
    public sealed class ScreenItem
    {
        internal Action OnTap;
        internal Action<string> OnType;
        internal Action<string> OnPick;

        public int Number { get; internal set; }

        /// <summary>label, button, entry, switch, picker, row, tap, web, dialog...</summary>
        public string Kind { get; internal set; }

        public string Text { get; internal set; }

        public Element Element { get; internal set; }

        internal int Depth;

        public void Tap() => (OnTap ?? throw new InvalidOperationException($"{Number} ({Kind} \"{Text}\") can't be tapped."))();

        public void Type(string text) => (OnType ?? throw new InvalidOperationException($"{Number} ({Kind} \"{Text}\") takes no typing."))(text);

        public void Pick(string item) => (OnPick ?? throw new InvalidOperationException($"{Number} ({Kind} \"{Text}\") is no picker."))(item);

        public override string ToString() => $"{Number,3} {new string(' ', Depth * 2)}{Text}";
    }

    public sealed partial class Screen
    {
        // Views made from an ItemsView's template, kept per item so typing into a row survives the next look.
        static readonly ConditionalWeakTable<ItemsView, Dictionary<object, View>> RowViews = new ConditionalWeakTable<ItemsView, Dictionary<object, View>>();

        readonly List<ScreenItem> _items = new List<ScreenItem>();
        readonly WebViews _webViews;
        readonly StringBuilder _text = new StringBuilder();

        internal Screen(FormsPlatform platform, WebViews webViews)
        {
            _webViews = webViews;
            var shown = platform?.ShownPages ?? (IReadOnlyList<Page>)new Page[0];
            var page = Leaf(shown);
            Title = page?.Title;
            if (platform == null || page == null)
            {
                _text.AppendLine("(no page)");
                return;
            }
            var modal = platform.Application.NavigationProxy.ModalStack.Count;
            var navigation = shown.OfType<NavigationPage>().LastOrDefault();
            _text.Append("== ").Append(string.IsNullOrEmpty(Title) ? page.GetType().Name : Title).Append(" ==");
            if (navigation != null && navigation.Navigation.NavigationStack.Count > 1)
                _text.Append("  (back: ").Append(navigation.Navigation.NavigationStack.Count - 1).Append(')');
            if (modal > 0)
                _text.Append("  (modal)");
            _text.AppendLine();
            // The drawer's menu button (a MasterDetailPage is a FlyoutPage).
            var drawer = shown.OfType<FlyoutPage>().LastOrDefault();
            if (drawer != null && !drawer.IsPresented)
                Add("toolbar", "[menu]", drawer, 0, tap: () => drawer.IsPresented = true);
            foreach (var item in page.ToolbarItems)
                Add("toolbar", $"[{item.Text}]", item, 0, tap: ((IMenuItemController)item).Activate);
            // A view the page puts in the navigation bar in place of its title.
            if (navigation != null && NavigationPage.GetTitleView(page) is View titleView)
                Visit(titleView, 0, false);
            if (page is ContentPage content)
                Visit(content.Content, 0, false);
            else
                foreach (var child in ((IElementController)page).LogicalChildren)
                    Visit(child, 0, false);
            if (platform.OpenedUris.Count > 0)
            {
                var last = platform.OpenedUris[platform.OpenedUris.Count - 1];
                // A tel: link is the phone's dialler, any other the browser.
                _text.AppendLine(last.Scheme == "tel" ? $"    (last call placed: {last.AbsoluteUri.Substring(4)})" : $"    (last opened in the browser: {last})");
            }
            var popup = platform.Popup;
            if (popup != null)
            {
                // A dialog is modal: the page beneath takes no touch until it is answered.
                foreach (var item in _items)
                {
                    Action blocked = () => throw new InvalidOperationException("A dialog is open: answer it first.");
                    item.OnTap = item.OnTap == null ? null : blocked;
                    item.OnType = item.OnType == null ? null : _ => blocked();
                    item.OnPick = item.OnPick == null ? null : _ => blocked();
                }
                _text.AppendLine($"-- {popup.Kind}: {popup.Title} --");
                if (!string.IsNullOrEmpty(popup.Message))
                    _text.AppendLine("    " + popup.Message);
                if (popup.Kind == PopupKind.Prompt)
                    Add("dialog", $"entry \"{popup.Text}\" ({popup.Placeholder})", null, 0, type: t => popup.Text = t);
                if (popup.Kind == PopupKind.Date)
                    Add("dialog", $"date {popup.Text}", null, 0, type: t => popup.Text = DateTime.Parse(t, CultureInfo.CurrentCulture).ToString("d", CultureInfo.CurrentCulture));
                foreach (var button in popup.Buttons)
                    Add("dialog", $"[{button}]", null, 0, tap: () => popup.Choose(button));
            }
        }

        public string Title { get; }

        public IReadOnlyList<ScreenItem> Items => _items;

        public string Text => _text.ToString();

        public override string ToString() => Text;

        public ScreenItem Item(int number) =>
            _items.FirstOrDefault(i => i.Number == number) ?? throw new ArgumentOutOfRangeException(nameof(number), $"There is no item {number} on the screen.");

        /// <summary>The item (a dialog's first) whose text is <paramref name="text"/>, else the first that contains it.</summary>
        public ScreenItem Find(string text)
        {
            bool Is(ScreenItem i) => string.Equals(Bare(i.Text), text, StringComparison.OrdinalIgnoreCase);
            var candidates = _items.Where(i => i.Kind == "dialog").ToList();
            if (candidates.Count == 0)
                candidates = _items;
            return candidates.FirstOrDefault(Is)
                ?? candidates.FirstOrDefault(i => i.Text.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        static string Bare(string text) => text.Trim('[', ']', ' ');

        static Page Leaf(IReadOnlyList<Page> shown)
        {
            var page = shown.LastOrDefault();
            // With the drawer open the menu (a MasterDetailPage's Master) is what shows.
            foreach (var p in shown)
                if (p is FlyoutPage flyout && flyout.IsPresented)
                    return Leaf(shown.SkipWhile(s => s != flyout.Flyout).TakeWhile(s => s != flyout.Detail).ToList());
            return page;
        }

        ScreenItem Add(string kind, string text, Element element, int depth, Action tap = null, Action<string> type = null, Action<string> pick = null)
        {
            var item = new ScreenItem { Number = _items.Count + 1, Kind = kind, Text = text, Element = element, Depth = depth, OnTap = tap, OnType = type, OnPick = pick };
            _items.Add(item);
            _text.AppendLine(item.ToString());
            return item;
        }

        // absorbed: inside a tappable view or a list row, whose line already shows the labels' text.
        void Visit(Element element, int depth, bool absorbed)
        {
            if (element == null || element is VisualElement visual && !visual.IsVisible)
                return;
            switch (element)
            {
                case Label label:
                    if (!absorbed && !string.IsNullOrWhiteSpace(LabelText(label)))
                        Add("label", LabelText(label), label, depth, tap: Tapper(label));
                    AddSpanLinks(label, depth);
                    return;
                case Button button:
                    Add("button", $"[{button.Text}]" + Disabled(button), button, depth, tap: () => { if (button.IsEnabled) button.SendClicked(); });
                    return;
                case ImageButton imageButton:
                    Add("button", $"[image {Describe(imageButton.Source)}]" + Disabled(imageButton), imageButton, depth, tap: () => { if (imageButton.IsEnabled) imageButton.SendClicked(); });
                    return;
                case Entry entry:
                    Add("entry", $"entry \"{(entry.IsPassword ? new string('*', entry.Text?.Length ?? 0) : entry.Text)}\" ({entry.Placeholder})" + Disabled(entry), entry, depth,
                        tap: () => Focus(entry), type: t => TypeInto(entry, Entry.TextProperty, t));
                    return;
                case Editor editor:
                    Add("entry", $"editor \"{editor.Text}\" ({editor.Placeholder})" + Disabled(editor), editor, depth,
                        tap: () => Focus(editor), type: t => TypeInto(editor, Editor.TextProperty, t));
                    return;
                case RefreshView refresh when refresh.IsEnabled && !absorbed:
                    // Pulling the list down.
                    Add("tap", refresh.IsRefreshing ? "(refreshing)" : "[pull to refresh]", refresh, depth,
                        tap: () => ((IElementController)refresh).SetValueFromRenderer(RefreshView.IsRefreshingProperty, true));
                    break;
                case SearchBar search:
                    // Typing also presses the keyboard's search key at once, so
                    // SearchButtonPressed and SearchCommand run after every type. On a phone they
                    // run only when the user presses that key.
                    Add("entry", $"search \"{search.Text}\" ({search.Placeholder})", search, depth,
                        type: t => { TypeInto(search, SearchBar.TextProperty, t); search.OnSearchButtonPressed(); });
                    return;
                case Switch toggle:
                    Add("switch", $"switch {(toggle.IsToggled ? "on" : "off")}" + Disabled(toggle), toggle, depth,
                        tap: () => { if (toggle.IsEnabled) ((IElementController)toggle).SetValueFromRenderer(Switch.IsToggledProperty, !toggle.IsToggled); });
                    return;
                case CheckBox check:
                    Add("switch", $"check {(check.IsChecked ? "[x]" : "[ ]")}" + Disabled(check), check, depth,
                        tap: () => { if (check.IsEnabled) ((IElementController)check).SetValueFromRenderer(CheckBox.IsCheckedProperty, !check.IsChecked); });
                    return;
                case Picker picker:
                    AddPicker(picker, depth);
                    return;
                // A pick sets the date even on a disabled picker, while on a phone a disabled
                // DatePicker does not open its dialog. The text is parsed in the current culture,
                // and a text that does not parse throws FormatException.
                case DatePicker date:
                    Add("picker", $"date {date.Date.ToString(string.IsNullOrEmpty(date.Format) ? "d" : date.Format, CultureInfo.CurrentCulture)}" + Disabled(date), date, depth,
                        pick: t => ((IElementController)date).SetValueFromRenderer(DatePicker.DateProperty, DateTime.Parse(t, CultureInfo.CurrentCulture)));
                    return;
                case WebView web:
                    Add("web", $"web {_webViews.Describe(web)}", web, depth);
                    return;
                case Microcharts.Forms.ChartView chart:
                    // A chart draws its entries: each one's label and value.
                    if (chart.Chart?.Entries?.Any() == true)
                        Add("chart", "chart " + string.Join(" | ", chart.Chart.Entries.Select(e => $"{e.Label} {e.ValueLabel}")), chart, depth);
                    return;
                case ActivityIndicator busy:
                    if (busy.IsRunning)
                        Add("busy", "(busy)", busy, depth);
                    return;
                case ListView list:
                    AddListRows(list, depth);
                    return;
                case ItemsView items:
                    AddItemsRows(items, depth);
                    return;
                case Image image:
                    if (HasTap(image))
                        Add("tap", $"[image {Describe(image.Source)}]", image, depth, tap: Tapper(image));
                    return;
                case View view when HasTap(view):
                    // A tappable view inside another (a tile's own buttons) has its own line under it.
                    Add("tap", $"[{Texts(view)}]", view, absorbed ? depth + 1 : depth, tap: Tapper(view));
                    absorbed = true;
                    break;
            }
            foreach (var child in ((IElementController)element).LogicalChildren)
                Visit(child, depth, absorbed);
        }

        void AddPicker(Picker picker, int depth)
        {
            var names = PickerNames(picker);
            var selected = picker.SelectedIndex >= 0 && picker.SelectedIndex < names.Count ? names[picker.SelectedIndex] : "";
            // A pick sets SelectedIndex directly even when the picker is disabled, unlike a phone,
            // where a disabled Picker does not open its list. An exact name wins over a partial
            // match: with items Sydney and North Sydney, "sydney" picks Sydney and "north" picks
            // North Sydney.
            Add("picker", $"picker {picker.Title}: \"{selected}\" <{string.Join(" | ", names)}>" + Disabled(picker), picker, depth,
                pick: t =>
                {
                    var index = names.FindIndex(n => string.Equals(n, t, StringComparison.OrdinalIgnoreCase));
                    if (index < 0)
                        index = names.FindIndex(n => n.IndexOf(t, StringComparison.OrdinalIgnoreCase) >= 0);
                    if (index < 0)
                        throw new InvalidOperationException($"The picker has no \"{t}\".");
                    ((IElementController)picker).SetValueFromRenderer(Picker.SelectedIndexProperty, index);
                });
        }

        static List<string> PickerNames(Picker picker) => picker.Items.ToList();

        void AddListRows(ListView list, int depth)
        {
            // The list's header scrolls with its rows, above them.
            if (list.Header is View header)
                Visit(header, depth, false);
            var templated = (ITemplatedItemsList<Cell>)list.TemplatedItems;
            if (list.IsGroupingEnabled)
            {
                for (int g = 0; g < templated.Count; g++)
                {
                    Add("label", CellText(templated[g]), templated[g], depth);
                    var group = templated.GetGroup(g);
                    for (int i = 0; i < group.Count; i++)
                    {
                        int groupIndex = g, index = i;
                        var cell = group[i];
                        AddCell(cell, depth + 1, () => list.NotifyRowTapped(groupIndex, index, cell));
                    }
                }
                return;
            }
            for (int i = 0; i < templated.Count; i++)
            {
                int index = i;
                var cell = templated[i];
                AddCell(cell, depth + 1, () => list.NotifyRowTapped(index, cell));
            }
        }

        void AddCell(Cell cell, int depth, Action tap)
        {
            switch (cell)
            {
                case SwitchCell switchCell:
                    // The tap flips On even when the cell is disabled, whereas a disabled
                    // SwitchCell on a phone does not respond.
                    Add("switch", $"{switchCell.Text} {(switchCell.On ? "on" : "off")}", cell, depth, tap: () => switchCell.On = !switchCell.On);
                    return;
                case EntryCell entryCell:
                    // The text is set in one step, with no focus and without raising the cell's
                    // Completed event, which on a phone the keyboard's done key raises.
                    Add("entry", $"{entryCell.Label} \"{entryCell.Text}\" ({entryCell.Placeholder})", cell, depth, type: t => entryCell.Text = t);
                    return;
                case ViewCell viewCell:
                    // A finger on the row lands on the row's view: the outermost view in it with tap recognizers takes the tap.
                    var target = RowTapTarget(viewCell.View);
                    Add("row", $"- {Texts(viewCell.View)}", cell, depth, tap: target != null ? Tapper(target) : tap);
                    Visit(viewCell.View, depth + 1, true);
                    return;
                default:
                    Add("row", $"- {CellText(cell)}", cell, depth, tap: tap);
                    return;
            }
        }

        static string CellText(Cell cell) => cell switch
        {
            TextCell text => string.IsNullOrEmpty(text.Detail) ? text.Text : $"{text.Text} / {text.Detail}",
            ViewCell view => Texts(view.View),
            _ => cell?.ToString()
        };

        void AddItemsRows(ItemsView items, int depth)
        {
            var source = items.ItemsSource?.Cast<object>().ToList() ?? new List<object>();
            if (source.Count == 0)
            {
                if (items.EmptyView is View emptyView)
                    Visit(emptyView, depth, false);
                else if (items.EmptyView != null)
                    Add("label", items.EmptyView.ToString(), items, depth);
                return;
            }
            var grouped = items is GroupableItemsView groupable && groupable.IsGrouped;
            foreach (var entry in source)
            {
                if (grouped && entry is IEnumerable group)
                {
                    var header = RowView(items, ((GroupableItemsView)items).GroupHeaderTemplate, entry);
                    Add("label", header != null ? Texts(header) : entry.ToString(), items, depth);
                    foreach (var member in group)
                        AddItemsRow(items, member, depth + 1);
                }
                else
                    AddItemsRow(items, entry, depth + 1);
            }
        }

        void AddItemsRow(ItemsView items, object item, int depth)
        {
            var view = RowView(items, items.ItemTemplate, item);
            var text = view != null ? Texts(view) : item?.ToString();
            Action tap = null;
            if (items is SelectableItemsView selectable && selectable.SelectionMode != SelectionMode.None)
                tap = () => Select(selectable, item);
            else if (view != null && HasTap(view))
                tap = Tapper(view);
            Add("row", $"- {text}", view ?? (Element)items, depth, tap: tap);
            if (view != null)
                Visit(view, depth + 1, true);
        }

        static void Select(SelectableItemsView view, object item)
        {
            if (view.SelectionMode == SelectionMode.Single)
            {
                view.SelectedItem = item;
                return;
            }
            if (!view.SelectedItems.Remove(item))
                view.SelectedItems.Add(item);
        }

        static View RowView(ItemsView items, DataTemplate template, object item)
        {
            if (template == null || item == null)
                return null;
            // One view per item is made from the template and kept for as long as the ItemsView
            // lives. A CollectionView on Android instead recycles a few row views as the list
            // scrolls, so here every row is listed and can take taps and typing whether or not it
            // would be scrolled into view.
            var views = RowViews.GetOrCreateValue(items);
            if (views.TryGetValue(item, out var view))
                return view;
            if (template is DataTemplateSelector selector)
                template = selector.SelectTemplate(item, items);
            var content = template.CreateContent();
            view = content as View ?? (content as ViewCell)?.View;
            if (view == null)
                return null;
            view.BindingContext = item;
            view.Parent = items;
            views[item] = view;
            return view;
        }

        void AddSpanLinks(Label label, int depth)
        {
            if (label.FormattedText == null)
                return;
            foreach (var span in label.FormattedText.Spans)
            {
                var taps = span.GestureRecognizers.OfType<TapGestureRecognizer>().ToList();
                if (taps.Count > 0)
                    Add("tap", $"link \"{span.Text}\"", span, depth + 1, tap: () => taps.ForEach(t => t.SendTapped(label)));
            }
        }

        static string LabelText(Label label) =>
            label.FormattedText != null ? string.Concat(label.FormattedText.Spans.Select(s => s.Text)) : label.Text;

        // The labels' and buttons' text under a view, joined on one line.
        static string Texts(Element element)
        {
            var parts = new List<string>();
            void Collect(Element e)
            {
                if (e is VisualElement v && !v.IsVisible)
                    return;
                if (e is Label l && !string.IsNullOrWhiteSpace(LabelText(l)))
                    parts.Add(LabelText(l).Trim());
                else if (e is Button b && !string.IsNullOrWhiteSpace(b.Text))
                    parts.Add(b.Text.Trim());
                foreach (var child in ((IElementController)e).LogicalChildren)
                    Collect(child);
            }
            if (element != null)
                Collect(element);
            return string.Join(" | ", parts);
        }

        static View RowTapTarget(View root)
        {
            var queue = new Queue<Element>();
            if (root != null)
                queue.Enqueue(root);
            while (queue.Count > 0)
            {
                var e = queue.Dequeue();
                if (e is View v && v.IsVisible && HasTap(v))
                    return v;
                foreach (var child in ((IElementController)e).LogicalChildren)
                    queue.Enqueue(child);
            }
            return null;
        }

        static bool HasTap(View view) => view.GestureRecognizers.OfType<TapGestureRecognizer>().Any();

        // A tap on a view goes to its own tap recognizers, else to the nearest ancestor's.
        static Action Tapper(View view)
        {
            for (Element e = view; e != null; e = e.Parent)
                if (e is View v && HasTap(v))
                    return () =>
                    {
                        if (v.IsEnabled)
                            foreach (var tap in v.GestureRecognizers.OfType<TapGestureRecognizer>().ToList())
                                tap.SendTapped(v);
                    };
            return null;
        }

        static string Disabled(VisualElement element) =>
            !element.IsEnabled ? " (disabled)" : element is InputView input && input.IsReadOnly ? " (read-only)" : "";

        static string Describe(ImageSource source) => source switch
        {
            FileImageSource file => file.File,
            UriImageSource uri => uri.Uri?.ToString(),
            FontImageSource font => font.Glyph,
            null => "",
            _ => source.GetType().Name
        };

        // The user touches the field (focus), types, and moves on (unfocus), as the keyboard does on a phone.
        static void Focus(VisualElement element)
        {
            if (element.IsEnabled)
                ((IElementController)element).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, true);
        }

        /// <summary>
        /// The whole text replaces the field's contents in one set, so TextChanged fires once with
        /// the full text. Keys typed on a phone instead change it one character at a time and
        /// insert at the cursor.
        /// </summary>
        static void TypeInto(VisualElement element, BindableProperty textProperty, string text)
        {
            if (!element.IsEnabled || element is InputView input && input.IsReadOnly)
                throw new InvalidOperationException("The field takes no typing (disabled or read-only).");
            Focus(element);
            ((IElementController)element).SetValueFromRenderer(textProperty, text);
            ((IElementController)element).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, false);
        }
    }
}
