-- Central database schema (002_EvsaVia), from the LINQ to SQL mapping of src/model.
-- Plain DDL for SQL Server and for the SQL Server stand-in (stubs/SqlServerCe).

CREATE TABLE [AdministradoraCartao] (
    [CodAdministradora] Char(2) NOT NULL,
    [Administradora] VarChar(25),
    PRIMARY KEY ([CodAdministradora])
);

CREATE TABLE [Cliente] (
    [ID] UniqueIdentifier NOT NULL,
    [CodigoCliente] VarChar(14),
    [ClienteVarejo] VarChar(40),
    [Filial] VarChar(25),
    [TipoVarejo] VarChar(25),
    [Endereco] VarChar(90),
    [Bairro] VarChar(35),
    [PfPj] Bit NOT NULL,
    [Cidade] VarChar(35),
    [Cep] VarChar(9),
    [Cadastramento] DateTime NOT NULL,
    [Aniversario] DateTime,
    [Ddd] VarChar(4),
    [DDD_Celular] VarChar(4),
    [Sexo] Char(1) NOT NULL,
    [Uf] Char(2),
    [UltimaCompra] DateTime NOT NULL,
    [Status] SmallInt NOT NULL,
    [Pais] VarChar(35),
    [CPF] VarChar(19),
    [Email] VarChar(100),
    [Telefone] VarChar(20),
    [Celular] VarChar(20),
    [UsuarioEcommerce] Bit NOT NULL,
    [NumeroVale] VarChar(20),
    [ParticipaFidelidade] Bit,
    PRIMARY KEY ([ID])
);

CREATE TABLE [Colecao] (
    [ID] UniqueIdentifier NOT NULL,
    [Colecao] Char(6) NOT NULL,
    [DescColecao] VarChar(40) NOT NULL,
    PRIMARY KEY ([ID])
);

CREATE TABLE [DadosCancelamento] (
    [ID] UniqueIdentifier NOT NULL,
    [Vendedor] VarChar(16),
    [Data] DateTime,
    [ValorTotal] Decimal(18,0),
    [QTDETotal] Int,
    [CodigoFilial] VarChar(8),
    [Operador] VarChar(8),
    [Gerente] VarChar(8),
    [Autorizacao] VarChar(128),
    [Motivo] VarChar(128),
    [DataCancelamento] DateTime,
    [MotivoPreDefinido] VarChar(128),
    [Ticket] VarChar(16),
    [Pedido] Int,
    PRIMARY KEY ([ID])
);

CREATE TABLE [Estoque] (
    [Filial] VarChar(25) NOT NULL,
    [Produto] VarChar(12) NOT NULL,
    [CorProduto] VarChar(12) NOT NULL,
    [UltimaSaida] DateTime,
    [UltimaEntrada] DateTime,
    [Estoque] Int NOT NULL,
    PRIMARY KEY ([Filial], [Produto], [CorProduto])
);

CREATE TABLE [Filial] (
    [Clifor] Char(6) NOT NULL,
    [Filial] VarChar(25) NOT NULL,
    [Endereco] VarChar(90) NOT NULL,
    [Cep] Char(8) NOT NULL,
    [Bairro] VarChar(50) NOT NULL,
    [Cidade] VarChar(35) NOT NULL,
    [Uf] Char(2) NOT NULL,
    [RazaoSocial] VarChar(120) NOT NULL,
    [Cnpj] VarChar(15) NOT NULL,
    [Apelido] VarChar(50),
    [RegiaoCidadeID] UniqueIdentifier,
    [Latitude] Decimal(24,16),
    [Longitude] Decimal(24,16),
    [Regiao] VarChar(25),
    [Matriz] VarChar(25),
    [RedeLojas] VarChar(6),
    [ID] UniqueIdentifier,
    PRIMARY KEY ([Clifor])
);

CREATE TABLE [LogTable] (
    [ID] UniqueIdentifier NOT NULL,
    [Table] VarChar(60) NOT NULL,
    [LastExec] DateTime NOT NULL,
    [Message] VarChar(250) NOT NULL,
    [Status] Int NOT NULL,
    [LastSuccessExec] DateTime NOT NULL,
    [BranchCode] char(6),
    PRIMARY KEY ([ID])
);

CREATE TABLE [LogTableExecution] (
    [ID] UniqueIdentifier NOT NULL,
    [TableID] UniqueIdentifier,
    [Date] DateTime,
    [Message] VarChar(MAX),
    [Status] Int,
    PRIMARY KEY ([ID])
);

CREATE TABLE [LojaFormaPgto] (
    [CodFormaPgto] Char(2) NOT NULL,
    [FormaPgto] VarChar(40),
    [ID] Uniqueidentifier,
    PRIMARY KEY ([CodFormaPgto])
);

CREATE TABLE [LojaNotaFiscal] (
    [ID] Int IDENTITY(1,1) NOT NULL,
    [CPF_CGC_ECF] VarChar(19),
    [Emissao] DateTime NOT NULL,
    [Filial] VarChar(25),
    [Modelo] VarChar(5),
    [Numero] VarChar(15),
    [IDEQUIPAMENTO] Decimal(18,0),
    [PDF] VarChar(MAX),
    [Producao] Bit NOT NULL,
    [Serie] VarChar(6),
    [Status] VarChar(10),
    [ValorTotal] Decimal(14,2) NOT NULL,
    [XML] VarChar(MAX),
    [XmlCancelamento] VarChar(MAX),
    [Motivo] VarChar(255),
    [Chave] VarChar(44),
    PRIMARY KEY ([ID])
);

CREATE TABLE [LojaPedido] (
    [ID] UniqueIdentifier NOT NULL,
    [CodigoCliente] VarChar(14) NOT NULL,
    [CodFilialOrigem] Char(6) NOT NULL,
    [Data] DateTime NOT NULL,
    [TipoPedido] SmallInt,
    [QtdeTotal] Int,
    [ValorTotal] Decimal(9,4),
    [Desconto] Decimal(9,4),
    [OperacaoVenda] Char(3),
    [CodTabPreco] Char(2),
    [Cancelado] Bit NOT NULL,
    [DigitacaoEncerrada] Bit NOT NULL,
    [SequencialPreVenda] VarChar(13),
    [LxTipoPreVenda] TinyInt,
    [Usuario] VarChar(25),
    [CodFormaPgto] Char(2),
    [TabelaOrigem] VarChar(50) NOT NULL,
    [Pedido] VarChar(12),
    [LancamentoCaixa] VarChar(12),
    [CupomFiscal] varchar(8),
    [Calculado] Bit,
    [chavenf] varchar(44),
    [PedidoOrigem] varchar(12),
    [CpfCliente] varchar(19),
    PRIMARY KEY ([ID])
);

CREATE TABLE [LojaPedidoPgto] (
    [ID] UniqueIdentifier NOT NULL,
    [LojaPedido] UniqueIdentifier NOT NULL,
    [Parcela] Char(2) NOT NULL,
    [TipoPgto] Char(1) NOT NULL,
    [Valor] Decimal(9,4) NOT NULL,
    [CodAdministradora] Char(2),
    [ValorCancelado] Decimal(9,4) NOT NULL,
    [NumeroTitulo] VarChar(15),
    [Banco] VarChar(5),
    [Agencia] VarChar(5),
    [ContaCorrent] VarChar(15),
    [Cmc7] VarChar(35),
    [NumeroVale] varchar(max),
    PRIMARY KEY ([ID])
);

CREATE TABLE [LojaPedidoProduto] (
    [ID] UniqueIdentifier NOT NULL,
    [CodigoBarra] VarChar(25),
    [IDVendedor] SmallInt,
    [Produto] VarChar(12) NOT NULL,
    [CorProduto] VarChar(10),
    [Tamanho] SmallInt,
    [Qtde] Int,
    [PrecoLiquido] Decimal(9,4),
    [DescontoItem] Decimal(9,4),
    [Cancelado] Bit,
    [LojaPedido] UniqueIdentifier,
    [Custo] decimal,
    [Item] Int,
    PRIMARY KEY ([ID])
);

CREATE TABLE [LojaPedidoVendedor] (
    [ID] UniqueIdentifier NOT NULL,
    [LojaPedido] UniqueIdentifier,
    [Vendedor] Char(4),
    [ID_Vendedor] smallint,
    PRIMARY KEY ([ID])
);

CREATE TABLE [Meta] (
    [ID] UniqueIdentifier NOT NULL,
    [Ativo] Bit,
    [Valor] Decimal(14,2),
    [Filial] Char(6),
    [Data] DateTime,
    [RegiaoPais] UniqueIdentifier,
    [RegiaoEstado] UniqueIdentifier,
    [Produto] VarChar(12),
    [Grife] UniqueIdentifier,
    [GrupoProduto] UniqueIdentifier,
    [SubgrupoProduto] UniqueIdentifier,
    [MesAno] Char(7),
    [PeriodoInicio] DateTime,
    [PeriodoFim] DateTime,
    PRIMARY KEY ([ID])
);

CREATE TABLE [MetaFilial] (
    [ID] UniqueIdentifier NOT NULL,
    [IDMeta] UniqueIdentifier,
    [filial] VarChar(25),
    [valor] Decimal(14,2),
    PRIMARY KEY ([ID])
);

CREATE TABLE [MetaGrife] (
    [ID] UniqueIdentifier NOT NULL,
    [IDMeta] UniqueIdentifier,
    [grife] VarChar(25),
    [valor] Decimal(14,2),
    PRIMARY KEY ([ID])
);

CREATE TABLE [MetaGrupoProduto] (
    [ID] UniqueIdentifier NOT NULL,
    [IDMeta] UniqueIdentifier,
    [grupoProduto] VarChar(25),
    [valor] Decimal(14,2),
    PRIMARY KEY ([ID])
);

CREATE TABLE [Produto] (
    [Produto] VarChar(12) NOT NULL,
    [ClassifFiscal] VarChar(10),
    [TipoProduto] VarChar(25),
    [DescProduto] VarChar(40),
    [Grupo] VarChar(25),
    [Colecao] Char(6),
    [Grade] VarChar(25),
    [Grife] VarChar(25),
    [RedeLoja] VarChar(6),
    [StatusProduto] Char(2),
    [Linha] varchar(60),
    [ID] uniqueidentifier,
    PRIMARY KEY ([Produto])
);

CREATE TABLE [ProdutoGrife] (
    [ID] UniqueIdentifier NOT NULL,
    [Grife] VarChar(25),
    [CodGrife] Char(3),
    PRIMARY KEY ([ID])
);

CREATE TABLE [ProdutoGrupo] (
    [ID] UniqueIdentifier NOT NULL,
    [GrupoProduto] VarChar(25) NOT NULL,
    [Codigo] Char(2) NOT NULL,
    [Ativo] Bit,
    PRIMARY KEY ([ID])
);

CREATE TABLE [ProdutoSubGrupo] (
    [ID] UniqueIdentifier NOT NULL,
    [GrupoProdutoID] UniqueIdentifier NOT NULL,
    [SubGrupo] VarChar(25) NOT NULL,
    [Codigo] Char(2) NOT NULL,
    PRIMARY KEY ([ID])
);

CREATE TABLE [PromocaoPedido] (
    [ID] UniqueIdentifier NOT NULL,
    [CodigoFilialOrigem] Char(6),
    [Pedido] Int,
    [Desconto] Decimal(14,2),
    [PromocaoID] UniqueIdentifier,
    PRIMARY KEY ([ID])
);

CREATE TABLE [PromocaoProduto] (
    [ID] UniqueIdentifier NOT NULL,
    [CodigoFilialOrigem] Char(6),
    [Desconto] Decimal(14,2),
    [CodigoBarra] VarChar(25),
    [PromocaoID] UniqueIdentifier,
    [Produto] VarChar(25),
    [CorProduto] VarChar(25),
    [Pedido] Int,
    PRIMARY KEY ([ID])
);

CREATE TABLE [Regiao] (
    [ID] UniqueIdentifier NOT NULL,
    [Regiao] VarChar(50) NOT NULL,
    [Ativo] Bit NOT NULL,
    PRIMARY KEY ([ID])
);

CREATE TABLE [RegiaoUF] (
    [ID] UniqueIdentifier NOT NULL,
    [RegiaoID] UniqueIdentifier NOT NULL,
    [UF] Char(2) NOT NULL,
    PRIMARY KEY ([ID])
);

CREATE TABLE [Skins] (
    [ID] UniqueIdentifier NOT NULL,
    [Nome] VarChar(90),
    [css] VarChar(MAX),
    [color] VarChar(120),
    PRIMARY KEY ([ID])
);

CREATE TABLE [SuspeitaFraude] (
    [ID] UniqueIdentifier NOT NULL,
    [PedidoID] UniqueIdentifier NOT NULL,
    [FilialID] UniqueIdentifier NOT NULL,
    [MarcaID] UniqueIdentifier NOT NULL,
    [TipoSuspeitaFraude] Int NOT NULL,
    PRIMARY KEY ([ID])
);

CREATE TABLE [TipoPgto] (
    [TipoPgto] Char(1) NOT NULL,
    [DescTipoPgto] VarChar(40) NOT NULL,
    [TipoAVista] Bit NOT NULL,
    [Inativo] Bit NOT NULL,
    PRIMARY KEY ([TipoPgto])
);

CREATE TABLE [Vendedor] (
    [Vendedor] Char(4) NOT NULL,
    [CodigoFilial] VarChar(6),
    [Apelido] VarChar(25),
    [DescCargo] VarChar(20),
    [AcessoGerencial] Bit,
    [Inativo] Bit,
    PRIMARY KEY ([Vendedor])
);

CREATE TABLE [WSUser] (
    [UserName] VarChar(50) NOT NULL,
    [Password] NVarChar(120) NOT NULL,
    [LastAccess] DateTime NOT NULL,
    [Blocked] Bit NOT NULL,
    PRIMARY KEY ([UserName])
);

CREATE TABLE [REDELOJA] (
    [rede] VarChar(6) NOT NULL,
    [descricao] VarChar(50),
    PRIMARY KEY ([rede])
);
