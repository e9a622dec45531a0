-- Datos del servidor sustituto del motor Aliquo (stand-in): se cargan en memoria al arrancar.
CREATE TABLE Configuracion (VersionTerminal TEXT);
CREATE TABLE Usuarios (Id INTEGER PRIMARY KEY, Cuenta TEXT, Nombre TEXT, Password TEXT);
CREATE TABLE Grupos (Id INTEGER PRIMARY KEY, Nombre TEXT);
CREATE TABLE Empresas (Id INTEGER, IdGrupo INTEGER, Nombre TEXT);
CREATE TABLE UsuariosEmpresas (IdUsuario INTEGER, IdEmpresa INTEGER, IdGrupo INTEGER);
CREATE TABLE Empleados (Codigo TEXT PRIMARY KEY, Nombre TEXT);
CREATE TABLE Maquinas (Codigo TEXT PRIMARY KEY, Nombre TEXT);
CREATE TABLE Fases (Codigo TEXT PRIMARY KEY, Nombre TEXT);
CREATE TABLE Articulos (Codigo TEXT PRIMARY KEY, Nombre TEXT, RequiereNumSerie TEXT, RequiereLote TEXT, RequiereReferencia TEXT);
CREATE TABLE OrdenesFabricacion (Id INTEGER PRIMARY KEY, Serie TEXT, Numero INTEGER, CodProductoTerminado TEXT, Cantidad NUMERIC,
    CantidadFabricada NUMERIC, Situacion TEXT, SalidasEnApertura INTEGER, Referencia TEXT);
-- Tipo: 0 material, 1 empleado, 2 máquina (Aliquo.Core.ProductionLineType)
CREATE TABLE OrdenesFabricacion_Lineas (Id INTEGER PRIMARY KEY, IdOrdenFab INTEGER, Tipo INTEGER, CodFase TEXT, CodMateriaPrima TEXT,
    CantidadLinea NUMERIC, CantidadFabricaciones NUMERIC);
CREATE TABLE Lineas_Logistica (Id INTEGER PRIMARY KEY, IdOrdenFab INTEGER, IdOrdenFabLinea INTEGER, Cantidad NUMERIC,
    RelacionUdBasica NUMERIC, NumSerie TEXT, Lote TEXT, Referencia TEXT);
-- Tipo: 0 operativo, 1 máquina (Aliquo.Core.ProductionActivityType)
CREATE TABLE ActividadesProduccion (Id INTEGER PRIMARY KEY, Tipo INTEGER, Codigo TEXT, IdOrdenFabLinea INTEGER,
    FechaInicio TEXT, FechaFin TEXT, Observaciones TEXT);

INSERT INTO Configuracion VALUES ('1.0.0.0');
-- Contraseñas: operario/zalbe, jefe/aliquo (SHA-256 en hexadecimal)
INSERT INTO Usuarios VALUES (1, 'operario', 'Pedro Operario', '6fa3f9c85b056159b97001961c56f89a259978d2218dbe1f95a4e7fbac7fb27d');
INSERT INTO Usuarios VALUES (2, 'jefe', 'Julia Jefa', '9a5463f5877102bc8cfc27044c48cacdc9b60d5d8bf86354ee695cb1ac3c3aaa');
INSERT INTO Grupos VALUES (1, 'Grupo Norte');
INSERT INTO Grupos VALUES (2, 'Grupo Sur');
INSERT INTO Empresas VALUES (1, 1, 'Talleres Zalbe');
INSERT INTO Empresas VALUES (2, 1, 'Zalbe Montajes');
INSERT INTO Empresas VALUES (1, 2, 'Vio Industrial');
INSERT INTO UsuariosEmpresas VALUES (1, 1, 1);
INSERT INTO UsuariosEmpresas VALUES (1, 1, 2);
INSERT INTO UsuariosEmpresas VALUES (2, 1, 1);
INSERT INTO UsuariosEmpresas VALUES (2, 2, 1);
INSERT INTO UsuariosEmpresas VALUES (2, 1, 2);

INSERT INTO Empleados VALUES ('E01', 'Ana Ruiz');
INSERT INTO Empleados VALUES ('E02', 'Luis Gómez');
INSERT INTO Empleados VALUES ('E03', 'Marta Sanz');
INSERT INTO Maquinas VALUES ('M01', 'Torno CNC');
INSERT INTO Maquinas VALUES ('M02', 'Fresadora');
INSERT INTO Fases VALUES ('MEC', 'Mecanizado');

INSERT INTO Articulos VALUES ('PT1', 'Bomba hidráulica', 'S', 'N', 'N');
INSERT INTO Articulos VALUES ('PT2', 'Soporte', 'N', 'N', 'N');
INSERT INTO Articulos VALUES ('MP1', 'Motor eléctrico', 'S', 'N', 'N');
INSERT INTO Articulos VALUES ('MP2', 'Chapa de acero', 'N', 'S', 'N');
INSERT INTO Articulos VALUES ('MP3', 'Tornillería', 'N', 'N', 'N');
INSERT INTO Articulos VALUES ('MP4', 'Etiqueta de cliente', 'N', 'N', 'S');

INSERT INTO OrdenesFabricacion VALUES (1, 'A', 101, 'PT1', 5, 1, 'E', 0, 'PED-7');
INSERT INTO OrdenesFabricacion VALUES (2, 'A', 102, 'PT2', 10, 0, 'E', 1, NULL);
INSERT INTO OrdenesFabricacion VALUES (3, 'B', 201, 'PT1', 3, 0, 'P', 0, NULL);

INSERT INTO OrdenesFabricacion_Lineas VALUES (1, 1, 0, 'MEC', 'MP1', 5, 1);
INSERT INTO OrdenesFabricacion_Lineas VALUES (2, 1, 0, 'MEC', 'MP2', 20, 4);
INSERT INTO OrdenesFabricacion_Lineas VALUES (3, 1, 0, NULL, 'MP3', 100, 0);
INSERT INTO OrdenesFabricacion_Lineas VALUES (4, 1, 1, 'MEC', NULL, 1, 0);
INSERT INTO OrdenesFabricacion_Lineas VALUES (5, 1, 2, 'MEC', NULL, 1, 0);
INSERT INTO OrdenesFabricacion_Lineas VALUES (6, 1, 1, NULL, NULL, 1, 0);
INSERT INTO OrdenesFabricacion_Lineas VALUES (7, 2, 1, NULL, NULL, 1, 0);
INSERT INTO OrdenesFabricacion_Lineas VALUES (8, 2, 0, NULL, 'MP4', 10, 10);
INSERT INTO OrdenesFabricacion_Lineas VALUES (9, 3, 1, NULL, NULL, 1, 0);

INSERT INTO Lineas_Logistica VALUES (1, 1, NULL, 1, 1, 'SN-0001', NULL, NULL);
INSERT INTO Lineas_Logistica VALUES (2, 1, 2, 5, 1, NULL, 'L-22', NULL);

INSERT INTO ActividadesProduccion VALUES (1, 0, 'E03', 4, '2026-12-01 08:00:00', NULL, NULL);
