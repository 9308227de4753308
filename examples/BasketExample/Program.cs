/*
 * The library's example: loads a terminal's scanner and control scales from the ApiBox stand-in
 * with DeviceResolver, then totals the basket given on the command line as fullPrice:quantity:grams.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using BrilaLio.SelfCheckout.Entities;
using BrilaLio.SelfCheckout.Entities.Enums.Device;
using BrilaLio.SelfCheckout.Entities.Interfaces.Devices;
using BrilaLio.SelfCheckout.Entities.Models.Devices;
using BrilaLio.SelfCheckout.Entities.Models.Terminal;
using BrilaLio.SelfCheckout.Entities.Session;
using BrilaLio.SelfCheckout.Entities.ViewModels;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

// Both devices name the same driver assembly; with one shared cache, the resolver tests show a
// single loaded instance then serving both the scanner and the scales interfaces.
const string driver = "BrilaLio.SelfCheckout.ApiBox.dll";
var terminal = new TerminalConfiguration
{
    Devices = new List<BaseDevice>
    {
        new BaseDevice { Name = "Scanner", DeviceType = DeviceType.BuildInBarcodeScanner, DllPath = driver },
        new BaseDevice { Name = "Scales", DeviceType = DeviceType.ControlScales, DllPath = driver }
    }
};
var services = new ServiceCollection();
// An empty configuration sets no ApiBox or DeviceResolver keys, so each driver loads from its
// device's DllPath and a load failure gives a null Device instead of throwing.
var configuration = new ConfigurationBuilder().Build();
// One cache is passed to both resolvers so the second can reuse the instance the first loaded.
var resolved = new ResolvedDevices();

IBaseDevice scanner = new DeviceResolver<IBarcodeScanner>(terminal, services, configuration, resolved).Device;
IBaseDevice scales = new DeviceResolver<IControlScales>(terminal, services, configuration, resolved).Device;
foreach (var (name, device) in new[] { ("Scanner", scanner), ("Scales", scales) })
{
    // A null Device means that no device of this type is configured or that its driver failed to
    // load.
    Console.WriteLine(device == null
        ? $"{name}: not loaded"
        : $"{name}: {device.Init()}, {await device.GetInfo()}");
}

var basket = new IndexedProductList();
foreach (var arg in args)
{
    var parts = arg.Split(':');
    // Each argument must split into exactly three invariant-culture numbers, e.g. 12.50:2:250
    // gives price 12.50, quantity 2 and 250 g; any other shape is reported and skipped.
    if (parts.Length != 3
        || !decimal.TryParse(parts[0], NumberStyles.Number, CultureInfo.InvariantCulture, out var price)
        || !decimal.TryParse(parts[1], NumberStyles.Number, CultureInfo.InvariantCulture, out var quantity)
        || !int.TryParse(parts[2], NumberStyles.Integer, CultureInfo.InvariantCulture, out var grams))
    {
        Console.WriteLine($"Skipped '{arg}': expected fullPrice:quantity:grams, e.g. 12.50:2:250");
        continue;
    }
    // Weight is the grams of one unit, and each line gets a fresh Guid so repeated arguments stay
    // separate entries in the id-indexed list.
    basket.Add(new ProductViewModel { Id = Guid.NewGuid(), FullPrice = price, Quantity = quantity, Weight = grams });
}

var totals = new SessionProducts(basket, false, false);
// string.Create with InvariantCulture prints a dot as the decimal separator whatever the machine's
// culture.
Console.WriteLine(string.Create(CultureInfo.InvariantCulture,
    $"Products: {basket.Count}, amount: {totals.TotalAmount:0.00}, quantity: {totals.TotalQuantity}, weight: {totals.TotalWeight:0.###} kg"));
