<%@ WebService Language="C#" Class="MIVINEXServer.SyncWebService, MIVINEXServer" %>
