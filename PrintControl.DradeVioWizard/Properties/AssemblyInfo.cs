// log4net reads its settings (where the "DradeVio" log goes) from the program's .config file.
[assembly: log4net.Config.XmlConfigurator(Watch = true)]
