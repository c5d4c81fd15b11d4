-- Base de datos de ejemplo en el formato del programa (parámetros, empresas y sucursales).
CREATE TABLE Empresas (IdEmpresa int PRIMARY KEY, RazonSocial nvarchar(100));
INSERT INTO Empresas VALUES (1, 'Empresa de Ejemplo S.A.');
CREATE TABLE Parametros (IdParametro nvarchar(50), ValorParametro nvarchar(200), DescripcionParametro nvarchar(200), IdEmpresa int);
INSERT INTO Parametros VALUES
 ('VERSIONDB', '25.1.1.1', 'Versión de la base de datos', 1),
 ('NOMBREEMPRESA', 'Empresa de Ejemplo S.A.', 'Nombre de la empresa', 1),
 ('NOMBREFANTASIA', 'Ejemplo', 'Nombre de fantasía', 1),
 ('CODIGOCLIENTESINERGIA', '1001', 'Código de cliente', 1),
 ('CUITEMPRESA', '30-11111111-1', 'CUIT de la empresa', 1),
 ('MODULOCAJA', 'True', 'Módulo de Caja', 1),
 ('MODULOBANCO', 'True', 'Módulo de Bancos', 1),
 ('MODULOPEDIDOS', 'False', 'Módulo de Pedidos', 1),
 ('MODULOCONTABILIDAD', 'True', 'Módulo de Contabilidad', 1),
 ('MODULOSUELDOS', 'False', 'Módulo de Sueldos', 1);
CREATE TABLE Sucursales (IdSucursal int PRIMARY KEY, IdEmpresa int, Descripcion nvarchar(100));
INSERT INTO Sucursales VALUES (1, 1, 'Casa Central'), (2, 1, 'Sucursal Norte');
CREATE TABLE SucursalesDepositos (IdDeposito int PRIMARY KEY, IdSucursal int, Descripcion nvarchar(100));
INSERT INTO SucursalesDepositos VALUES (1, 1, 'Depósito Central'), (2, 1, 'Depósito Auxiliar'), (3, 2, 'Depósito Norte');
CREATE TABLE SucursalesUbicaciones (IdUbicacion int PRIMARY KEY, IdDeposito int, Descripcion nvarchar(100));
INSERT INTO SucursalesUbicaciones VALUES (1, 1, 'Estante A'), (2, 1, 'Estante B'), (3, 2, 'Piso'), (4, 3, 'Estante Norte');
CREATE TABLE Rubros (IdRubro int PRIMARY KEY, Descripcion nvarchar(100));
INSERT INTO Rubros VALUES (1, 'Almacén'), (2, 'Limpieza');
CREATE TABLE Articulos (IdArticulo int PRIMARY KEY, IdRubro int, Descripcion nvarchar(100), Precio decimal(12,2), FechaAlta datetime, Activo bit);
INSERT INTO Articulos VALUES (1, 1, 'Yerba 1kg', 3500.00, '2025-01-10', 1), (2, 1, 'Azúcar 1kg', 1200.50, '2025-01-10', 1), (3, 2, 'Lavandina 1l', 900.00, '2025-02-01', 0);
CREATE VIEW VistaArticulos AS SELECT A.IdArticulo, A.Descripcion, R.Descripcion AS Rubro FROM Articulos A INNER JOIN Rubros R ON R.IdRubro = A.IdRubro;
